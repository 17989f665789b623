using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using App.Licensing;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverManagement;
using Xunit;

namespace Brimeto.Tests.DriverManagement
{
    public class DriverManagerTests
    {
        /// <summary>
        /// An application id of the tests' own, none of the built-in ones.
        /// </summary>
        const string AppId = "5a0c6f0e-2b1d-4c3e-9f4a-7d8e9b0a1c2d";

        /// <summary>
        /// Registers the mock scanner assembly with a fresh manager holding the developer details;
        /// each call builds its own manager, so registrations never carry over between tests.
        /// </summary>
        static IDriverManager RegisterMockDriver(out IDriverInformation[] registered)
        {
            var manager = new DriverManager(IsvDetails.Developer);
            registered = manager.RegisterDriverAssembly(Assembly.Load("Brimeto.Ssi.Driver.MockScanner"));
            return manager;
        }

        [Fact]
        public void RegisteringADriverAssemblyListsItsDrivers()
        {
            // The driver type is internal: the manager must find non-public types too.
            var manager = RegisterMockDriver(out var registered);
            var info = Assert.Single(registered);
            Assert.Equal("BrimetoMockScanner", info.LicenseName);
            Assert.Same(info, Assert.Single(manager.ListAvailableDrivers()));
            // A manager with a driver registered still reports its own assembly as unsupported.
            Assert.False(manager.IsSupported(typeof(DriverManager).Assembly));
        }

        [Fact]
        public void CreatingADriverIsRefusedWithoutAVerifiedLicense()
        {
            var manager = RegisterMockDriver(out _);
            // Registration alone grants nothing: with developer details and no verified license
            // document, creating a listed driver throws.
            Assert.Throws<LicenseException>(() => manager.CreateDriver(manager.ListAvailableDrivers()[0]));
        }

        [Fact]
        public void HostSerialEndsInLicenseExceptionWithoutTheNativeLibrary()
        {
            var manager = new DriverManager(IsvDetails.Developer);
            Assert.Throws<LicenseException>(() => manager.GetHostSerial());

            // Begin does not throw; the pair must finish within ten seconds and raise the same
            // exception at End.
            var result = manager.BeginGetHostSerial(null);
            Assert.True(result.AsyncWaitHandle.WaitOne(10000), "GetHostSerial did not end");
            Assert.Throws<LicenseException>(() => manager.EndGetHostSerial(result));
        }

        [Fact]
        public void FileLicenseLocationVerifiesNoDocument()
        {
            var document = Document(Product(AppId, "full", null, null, Data("MyDriver", null)));
            Assert.Throws<LicenseException>(() => new FileLicenseLocation().VerifyDocument(document));

            // A signature that checks against the key it carries is not one made with the license key.
            using (var key = new RSACryptoServiceProvider(1024))
            {
                // An enveloped signature over the empty reference, which covers the whole
                // document, with the signer's public key placed in KeyInfo.
                var signedXml = new SignedXml(document) { SigningKey = key };
                var reference = new Reference("");
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signedXml.AddReference(reference);
                signedXml.KeyInfo.AddClause(new RSAKeyValue(key));
                signedXml.ComputeSignature();
                document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            }

            Assert.Throws<LicenseException>(() => new FileLicenseLocation().VerifyDocument(document));
        }

        [Fact]
        public void FindLicenseReadsTheFirstMatchingProductEntry()
        {
            // The second entry has no guid and is skipped without error; the last one also
            // matches, but it comes after the third.
            var reader = Reader(
                Product("11111111-1111-1111-1111-111111111111", "full", null, null, Data("Other", null)),
                "<product><type>full</type></product>",
                Product("{" + AppId.ToUpper() + "}", "TIMED", "2020-01-31", "2030-12-31",
                    Data(" SP80 ,BrimetoSP80, FOCUS30,MyDriver", "GNSSAdvanced")),
                Product(AppId, "full", null, null, Data("Later", null)));

            // A guid that matches no entry gives null, not an exception.
            Assert.Null(reader.FindLicense("22222222-2222-2222-2222-222222222222"));

            // Guids compare as values (case, braces); the first match wins.
            var license = reader.FindLicense(AppId);
            Assert.Equal(License.LicenseKind.Timed, license.Type);
            Assert.Equal(new DateTime(2020, 1, 31), license.Activation);
            Assert.Equal(new DateTime(2030, 12, 31), license.Expiration);
            // Names are trimmed and short names mapped to full driver names. Two names that map to
            // the same driver both stay, and an unknown name passes through unchanged.
            Assert.Equal(new[] { "SpectraPrecisionGNSS", "SpectraPrecisionGNSS", "SpectraPrecisionFOCUS30", "MyDriver" }, license.GetSensorDrivers());
            Assert.Equal(new[] { "GNSSAdvanced" }, license.GetFeatures());
            Assert.Empty(license.GetSensorTypes());

            // Unknown type text is Other; a bare entry has no type, no date bounds and no lists.
            Assert.Equal(License.LicenseKind.Other, Reader(Product(AppId, "trial", null, null, null)).FindLicense(AppId).Type);
            // With no type, dates or application data, the reader falls back to its defaults.
            var bare = Reader("<product><guid>" + AppId + "</guid></product>").FindLicense(AppId);
            Assert.Equal(License.LicenseKind.Unspecified, bare.Type);
            Assert.Equal(DateTime.MinValue, bare.Activation);
            Assert.Equal(DateTime.MaxValue, bare.Expiration);
            Assert.Empty(bare.GetSensorDrivers());
        }

        [Fact]
        public void LicenseDataAllowsOnlyWhatAValidEntryLists()
        {
            // Bounds of 2000 and 2999 keep the entry active whenever the test runs.
            var data = new LicenseData(Reader(Product(AppId, "full", "2000-01-01", "2999-01-01",
                Data("SP80, MyDriver", "TotalStationAdvanced"))), AppId, "host");
            Assert.True(data.IsDriverAllowed("SpectraPrecisionGNSS"));
            Assert.True(data.IsDriverAllowed("MyDriver"));
            // Only listed drivers are allowed, the mock driver included.
            Assert.False(data.IsDriverAllowed("BrimetoMockScanner"));
            Assert.True(data.IsTotalStationAdvancedAllowed());
            Assert.False(data.IsGNSSAdvancedAllowed());

            // No entry for the application, an entry not yet active, an entry expired.
            Assert.Throws<LicenseException>(() => new LicenseData(Reader(Product("11111111-1111-1111-1111-111111111111", "full", null, null, null)), AppId, "host"));
            Assert.Throws<LicenseException>(() => new LicenseData(Reader(Product(AppId, "full", "2999-01-01", null, Data("MyDriver", null))), AppId, "host"));
            Assert.Throws<LicenseException>(() => new LicenseData(Reader(Product(AppId, "full", null, "2000-01-01", Data("MyDriver", null))), AppId, "host"));
        }

        /// <summary>
        /// Hands an in-memory document to LicenseReader as the file verifier would once the
        /// document had verified; on this machine none does, so reading is tested behind it.
        /// </summary>
        private sealed class VerifiedDocument : ILicenseVerifier
        {
            private readonly XmlDocument document;
            public VerifiedDocument(XmlDocument document) { this.document = document; }
            public XmlDocument LoadDocument() { return document; }
            /// <summary>
            /// Accepts every document, so reading never fails on verification here.
            /// </summary>
            public void VerifyDocument(XmlDocument license) { }
        }

        static LicenseReader Reader(params string[] products)
        {
            return new LicenseReader(new VerifiedDocument(Document(products)));
        }

        static XmlDocument Document(params string[] products)
        {
            var document = new XmlDocument();
            // Entries sit directly under one root; with none given the root is empty.
            document.LoadXml("<license>" + string.Concat(products) + "</license>");
            return document;
        }

        static string Product(string guid, string type, string activation, string expiration, string applicationData)
        {
            // The guid goes in as given, braces and case included, so the reader's comparison is
            // what gets tested.
            return "<product><guid>" + guid + "</guid>" + Element("type", type) + Element("activation", activation)
                + Element("expiration", expiration) + Element("applicationdata", applicationData) + "</product>";
        }

        static string Element(string name, string text)
        {
            // A null value leaves the element out, which is what makes the reader use its
            // defaults.
            return text == null ? "" : "<" + name + ">" + text + "</" + name + ">";
        }

        /// <summary>
        /// Application data is text holding its own tags, escaped within the document.
        /// </summary>
        static string Data(string sensorDrivers, string features)
        {
            // Escaping turns the tags into text, e.g. "<Features>" becomes "&lt;Features&gt;", so
            // once loaded, applicationdata holds one text node that the reader must parse again.
            return System.Security.SecurityElement.Escape("<SensorDriver>" + sensorDrivers + "</SensorDriver>"
                + (features == null ? "" : "<Features>" + features + "</Features>"));
        }
    }
}
