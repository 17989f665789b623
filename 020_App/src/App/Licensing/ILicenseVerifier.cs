/*
 * Contract for loading a license XML document and then checking that document.
 */
namespace App.Licensing
{
    using System.Xml;

    internal interface ILicenseVerifier
    {
        XmlDocument LoadDocument();

        void VerifyDocument(XmlDocument license);
    }
}
