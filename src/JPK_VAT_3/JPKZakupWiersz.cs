/*
 * Describes one purchase-register row for XmlSerializer: supplier details and document reference
 * as text, purchase and receipt dates as xs:date, and the amounts K_43 to K_50. Each amount is a
 * decimal whose XML form is a string twin, printed with two decimals in invariant culture and
 * parsed back leniently. A twin is written only when its matching Specified flag is true.
 * DataWplywu follows XmlSerializer's own DataWplywuSpecified convention. Callers must therefore
 * raise these flags for the values to reach the output.
 */
using System;
using System.Xml.Serialization;

namespace JPK_VAT_3 {
  public class JPKZakupWiersz {
    /// <remarks/>
    public string LpZakupu { get; set; }

    /// <remarks/>
    public string NrDostawcy { get; set; }

    /// <remarks/>
    public string NazwaDostawcy { get; set; }

    /// <remarks/>
    public string AdresDostawcy { get; set; }

    /// <remarks/>
    public string DowodZakupu { get; set; }

    /// <remarks/>
    [XmlElement(DataType = "date")]
    public DateTime DataZakupu { get; set; }

    /// <remarks/>
    [XmlElement(DataType = "date")]
    public DateTime DataWplywu { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool DataWplywuSpecified { get; set; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_43 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_43")]
    public string K_43AsString
    {
      // Output always has two decimals in invariant culture: 1234.5 becomes "1234.50", -5 becomes
      // "-5.00" and 12.3456 becomes "12.35", with no thousands separator.
      get => K_43.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        // NumberStyles.Any accepts more than plain numbers. "1,234.50" reads as 1234.50 through
        // the invariant thousands separator, and "(12.5)" reads as -12.5.
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          // K_43 is set only on success; unreadable text leaves it unchanged and raises no error.
          K_43 = result;
        }
      }
    }
  
    /// <summary>
    /// A plain flag, not serialized, that gates the K_43 element. Nothing in this class sets it,
    /// including the setter above, so reading a K_43 element from XML leaves it false.
    /// </summary>
    [XmlIgnore]
    public bool K_43Specified { get; set; }
    /// <summary>
    /// XmlSerializer consults this before writing K_43AsString. With the flag false, no K_43
    /// element appears even when K_43 is nonzero. With it true, a zero amount is written as "0.00".
    /// </summary>
    public bool ShouldSerializeK_43AsString() { return K_43Specified; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_44 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_44")]
    public string K_44AsString
    {
      get => K_44.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          K_44 = result;
        }
      }
    }

    [XmlIgnore]
    public bool K_44Specified { get; set; }
    /// <summary>
    /// Gates K_44 the same way; each amount has its own independent flag.
    /// </summary>
    public bool ShouldSerializeK_44AsString() { return K_44Specified; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_45 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_45")]
    public string K_45AsString
    {
      get => K_45.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        // Uses the same lenient parse as K_43; a failed parse keeps the old K_45.
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          K_45 = result;
        }
      }
    }

    [XmlIgnore]
    public bool K_45Specified { get; set; }
    public bool ShouldSerializeK_45AsString() { return K_45Specified; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_46 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_46")]
    public string K_46AsString
    {
      get => K_46.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          K_46 = result;
        }
      }
    }

    [XmlIgnore]
    public bool K_46Specified { get; set; }
    /// <summary>
    /// Whether K_46 is written depends only on K_46Specified, not on the amount.
    /// </summary>
    public bool ShouldSerializeK_46AsString() { return K_46Specified; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_47 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_47")]
    public string K_47AsString
    {
      get => K_47.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          K_47 = result;
        }
      }
    }

    [XmlIgnore]
    public bool K_47Specified { get; set; }
    /// <summary>
    /// K_47's element likewise depends only on K_47Specified.
    /// </summary>
    public bool ShouldSerializeK_47AsString() { return K_47Specified; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_48 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_48")]
    public string K_48AsString
    {
      get => K_48.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          K_48 = result;
        }
      }
    }

    [XmlIgnore]
    public bool K_48Specified { get; set; }
    /// <summary>
    /// K_48 is written only when K_48Specified has been set to true.
    /// </summary>
    public bool ShouldSerializeK_48AsString() { return K_48Specified; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_49 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_49")]
    public string K_49AsString
    {
      get => K_49.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          K_49 = result;
        }
      }
    }

    [XmlIgnore]
    public bool K_49Specified { get; set; }
    public bool ShouldSerializeK_49AsString() { return K_49Specified; }

    /// <remarks/>
    [XmlAsString("0.00", System.Globalization.NumberStyles.Any, TryParse = true)]
    public decimal K_50 { get; set; }

    /// <remarks/>
    [XmlElement(ElementName = "K_50")]
    public string K_50AsString
    {
      get => K_50.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
      set
      {
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Any,
              System.Globalization.CultureInfo.InvariantCulture, out var result))
        {
          K_50 = result;
        }
      }
    }

    [XmlIgnore]
    public bool K_50Specified { get; set; }
    /// <summary>
    /// The last gate: K_50 is written only when K_50Specified is true, regardless of the amount.
    /// </summary>
    public bool ShouldSerializeK_50AsString() { return K_50Specified; }
  }
}
