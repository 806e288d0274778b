// Stand-in for the PayFast client package, which is not served here: a payment request and its
// form string.

using System.Globalization;
using System.Text;

namespace PayFast;

/// <summary>
/// A once-off payment request. <see cref="ToString"/> gives the form string PayFast expects:
/// the set fields as <c>name=value</c> pairs joined by <c>&amp;</c>, in PayFast's field order.
/// </summary>
public class PayFastRequest
{
    double? amountValue;
    bool? emailConfirmationValue;

    /// <param name="passPhrase">The account's passphrase.</param>
    public PayFastRequest(string passPhrase)
    {
    }

    public string merchant_id { get; set; }
    public string merchant_key { get; set; }
    public string return_url { get; set; }
    public string cancel_url { get; set; }
    public string notify_url { get; set; }
    public string email_address { get; set; }
    public string m_payment_id { get; set; }

    /// <summary>The amount to pay, in rand; sent with two decimals.</summary>
    public double amount
    {
        get => amountValue ?? 0;
        set => amountValue = value;
    }

    public string item_name { get; set; }
    public string item_description { get; set; }

    /// <summary>Whether PayFast e-mails a confirmation to <see cref="confirmation_address"/>; sent as 1 or 0.</summary>
    public bool email_confirmation
    {
        get => emailConfirmationValue ?? false;
        set => emailConfirmationValue = value;
    }

    public string confirmation_address { get; set; }

    /// <summary>The form string (URL-encoded).</summary>
    public override string ToString() => Join(Fields());

    IEnumerable<KeyValuePair<string, string>> Fields()
    {
        // PayFast's documented order: merchant, buyer, transaction, options.
        var all = new (string Name, string Value)[]
        {
            (nameof(merchant_id), merchant_id),
            (nameof(merchant_key), merchant_key),
            (nameof(return_url), return_url),
            (nameof(cancel_url), cancel_url),
            (nameof(notify_url), notify_url),
            (nameof(email_address), email_address),
            (nameof(m_payment_id), m_payment_id),
            (nameof(amount), amountValue?.ToString("0.00", CultureInfo.InvariantCulture)),
            (nameof(item_name), item_name),
            (nameof(item_description), item_description),
            (nameof(email_confirmation), emailConfirmationValue is null ? null : emailConfirmationValue.Value ? "1" : "0"),
            (nameof(confirmation_address), confirmation_address),
        };
        foreach (var (name, value) in all)
        {
            var trimmed = value?.Trim();
            if (!string.IsNullOrEmpty(trimmed))
                yield return new(name, trimmed);
        }
    }

    static string Join(IEnumerable<KeyValuePair<string, string>> fields) =>
        string.Join("&", fields.Select(f => f.Key + "=" + Encode(f.Value)));

    /// <summary>
    /// Form encoding: letters, digits and <c>-_.</c> kept, spaces
    /// as <c>+</c>, every other UTF-8 byte as upper-case <c>%XX</c>.
    /// </summary>
    static string Encode(string value)
    {
        var sb = new StringBuilder();
        foreach (var b in Encoding.UTF8.GetBytes(value))
        {
            var c = (char)b;
            if (char.IsAsciiLetterOrDigit(c) || c is '-' or '_' or '.')
                sb.Append(c);
            else if (c == ' ')
                sb.Append('+');
            else
                sb.Append('%').Append(b.ToString("X2", CultureInfo.InvariantCulture));
        }
        return sb.ToString();
    }
}
