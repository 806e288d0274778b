// Stand-in for the PayFast client package, which is not served here: the merchant's gateway
// settings.

namespace PayFast;

/// <summary>
/// A merchant's PayFast account details and the gateway and callback addresses.
/// </summary>
public class PayFastSettings
{
    /// <summary>The merchant id issued by PayFast.</summary>
    public string MerchantId { get; set; }

    /// <summary>The merchant key issued by PayFast.</summary>
    public string MerchantKey { get; set; }

    /// <summary>The salt passphrase set on the account; it signs requests.</summary>
    public string PassPhrase { get; set; }

    /// <summary>The gateway address a payment form is posted to.</summary>
    public string ProcessUrl { get; set; }

    /// <summary>The gateway address that confirms a payment notification.</summary>
    public string ValidateUrl { get; set; }

    /// <summary>Where the buyer is sent after paying.</summary>
    public string ReturnUrl { get; set; }

    /// <summary>Where the buyer is sent after cancelling.</summary>
    public string CancelUrl { get; set; }

    /// <summary>Where PayFast posts the payment notification.</summary>
    public string NotifyUrl { get; set; }
}
