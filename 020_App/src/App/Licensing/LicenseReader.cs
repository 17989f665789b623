/*
 * Loads a license document through an ILicenseVerifier and has it verified once, at construction,
 * and then looks up products in it by application GUID. FindLicense scans the product elements
 * under the root, stops at the first one whose guid matches, and builds a License from its
 * optional type, activation, expiration and applicationdata children.
 */
namespace App.Licensing
{
    using System;
    using System.Globalization;
    using System.Xml;

    internal class LicenseReader
    {
        private XmlDocument document;

        internal LicenseReader(ILicenseVerifier licenseVerifier)
        {
            // The verifier checks the same document it loaded; if VerifyDocument throws, the
            // constructor fails and no reader exists.
            document = licenseVerifier.LoadDocument();
            licenseVerifier.VerifyDocument(document);
        }

        internal License FindLicense(string appId)
        {
            DateTime activation = default(DateTime), expiration = default(DateTime);
            string applicationData = default(string);
            XmlElement typeElement = default(XmlElement);
            // Parsing to Guid makes the match ignore letter case and layout; a malformed appId
            // throws here, before any product is read.
            Guid appGuid = new Guid(appId);

            foreach (XmlElement product in document.DocumentElement.SelectNodes("product"))
            {
                XmlElement guidElement = product.SelectSingleNode("guid") as XmlElement;
                // A product whose guid text is not a valid Guid throws and stops the search
                // instead of being skipped.
                if (guidElement != null && appGuid == (new Guid(guidElement.InnerText)))
                {
                    License.LicenseKind kind = License.LicenseKind.Unspecified;

                    // Defaults when elements are missing: no limit on either date and empty
                    // application data.
                    activation = DateTime.MinValue;
                    expiration = DateTime.MaxValue;
                    applicationData = string.Empty;

                    typeElement = product.SelectSingleNode("type") as XmlElement;
                    if (typeElement != null)
                    {
                        // ToLower makes the match ignore case, so "TIMED" also gives Timed.
                        var typeText = typeElement.InnerText.ToLower();
                        if (typeText == "timed")
                        {
                            kind = License.LicenseKind.Timed;
                        }
                        else if (typeText == "full")
                        {
                            kind = License.LicenseKind.Full;
                        }
                        else
                        {
                            kind = License.LicenseKind.Other;
                        }
                    }

                    XmlElement activationElement = product.SelectSingleNode("activation") as XmlElement;
                    if (activationElement != null)
                    {
                        // The invariant culture makes the same date text parse the same way on any
                        // machine locale; text that does not parse throws.
                        activation = DateTime.Parse(activationElement.InnerText, CultureInfo.InvariantCulture);
                    }

                    XmlElement expirationElement = product.SelectSingleNode("expiration") as XmlElement;
                    if (expirationElement != null)
                    {
                        expiration = DateTime.Parse(expirationElement.InnerText, CultureInfo.InvariantCulture);
                    }

                    XmlElement dataElement = product.SelectSingleNode("applicationdata") as XmlElement;
                    if (dataElement != null)
                    {
                        applicationData = dataElement.InnerText;
                    }

                    // The License keeps the caller's appId string, not the guid text from the
                    // document.
                    return new License(appId, kind, activation, expiration, applicationData);
                }
            }

            // When no product matches, the result is null, so callers must check for it.
            return null;
        }
    }
}
