// Stand-in for the AggrePay client package, which is not served here: the merchant's gateway
// settings, filled in from the server's payment-gateway answer.

namespace AggrePay;

/// <summary>
/// A merchant's AggrePay details and the gateway and return addresses.
/// </summary>
public class AggrePaySettings
{
    /// <summary>The salt that signs requests (hash key).</summary>
    public string Salt { get; set; }

    /// <summary>The merchant's API key.</summary>
    public string MerchantKey { get; set; }

    /// <summary>Where the buyer is sent after a successful payment.</summary>
    public string ReturnUrl { get; set; }

    /// <summary>The gateway address a payment request is posted to.</summary>
    public string ProcessUrl { get; set; }

    /// <summary>Where the buyer is sent after a failed or cancelled payment.</summary>
    public string CancelUrl { get; set; }
}
