namespace App.Licensing
{
    using System.Security.Cryptography;
    using System.Security.Cryptography.Xml;
    using System.Xml;
    using Brimeto.Ssi.DriverManagement;

    /// <summary>
    /// Reads the license document from the license file on disk and verifies its signature.
    /// </summary>
    internal class FileLicenseLocation : ILicenseVerifier
    {
        /// <summary>
        /// The RSA public key (key-value XML) license documents are signed against. The key is not
        /// part of this source, so it is empty and no document verifies.
        /// </summary>
        private const string PublicKeyXml = "";

        /// <summary>
        /// Loads the file at DriverManager.GetLicenseLocation(), keeping its whitespace as signed.
        /// </summary>
        public XmlDocument LoadDocument()
        {
            var document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.Load(DriverManager.GetLicenseLocation());
            return document;
        }

        /// <summary>
        /// Throws LicenseException unless the document carries a signature made with the key above.
        /// </summary>
        public void VerifyDocument(XmlDocument license)
        {
            XmlNodeList signatures = license.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (PublicKeyXml.Length == 0 || signatures.Count == 0)
            {
                throw new LicenseException("The license file could not be verified");
            }

            var signedXml = new SignedXml(license);
            signedXml.LoadXml((XmlElement)signatures[0]);
            var publicKey = new RSACryptoServiceProvider();
            publicKey.FromXmlString(PublicKeyXml);
            if (!signedXml.CheckSignature(publicKey))
            {
                throw new LicenseException("The license file signature is not valid");
            }
        }
    }
}
