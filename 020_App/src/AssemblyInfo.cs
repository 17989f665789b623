using System.Runtime.CompilerServices;

// The tests reach the license reading behind the verifier (LicenseReader over an ILicenseVerifier).
[assembly: InternalsVisibleTo("Brimeto.Tests")]
