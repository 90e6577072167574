// Stands in for the public certificate authorities that sign the vendor's hosts: a test CA,
// kept in the user's data folder and trusted through the current user's Root store (which
// .NET on Linux trusts), signs the `localhost` certificate that HTTPS and XMPP STARTTLS serve.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace DrateVia.Stubs.Server
{
    public static class Certificates
    {
        private const string CaSubject = "CN=DrateVia Server Stand-in Test CA";
        private static readonly object Gate = new object();
        private static X509Certificate2 serverCertificate;

        public static string CaFolder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DrateVia.Server");

        /// <summary>The `localhost` certificate (with its key) signed by the test CA, made once per process.</summary>
        public static X509Certificate2 ServerCertificate()
        {
            lock (Gate)
            {
                if (serverCertificate == null)
                {
                    var ca = LoadOrCreateCa();
                    // Unlike a public authority, which the system already trusts, this self-signed
                    // CA becomes trusted only by being added to the current user's Root store
                    // here.
                    TrustCa(ca);
                    // The localhost certificate is made fresh in each process and then reused for
                    // its lifetime. It is valid for 90 days, or until a minute before the CA
                    // expires if that comes sooner.
                    serverCertificate = CreateLocalhostCertificate(ca);
                }
                return serverCertificate;
            }
        }

        private static X509Certificate2 LoadOrCreateCa()
        {
            var path = Path.Combine(CaFolder, "test-ca.pfx");
            if (File.Exists(path))
            {
                try
                {
                    var existing = X509CertificateLoader.LoadPkcs12FromFile(path, null, X509KeyStorageFlags.Exportable);
                    // A stored CA is reused only while it has its private key and more than 30
                    // days left. Otherwise a new five-year CA replaces it.
                    if (existing.HasPrivateKey && existing.NotAfter > DateTime.Now.AddDays(30))
                    {
                        File.WriteAllText(Path.Combine(CaFolder, "test-ca.pem"), existing.ExportCertificatePem());
                        return existing;
                    }
                }
                catch (CryptographicException)
                {
                    // An unreadable file is replaced below.
                }
            }

            using var key = RSA.Create(2048);
            var request = new CertificateRequest(CaSubject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, true, 1, true));
            request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
            request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
            using var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5));
            Directory.CreateDirectory(CaFolder);
            File.WriteAllBytes(path, created.Export(X509ContentType.Pkcs12));
            // The public part, for tools outside .NET (curl --cacert).
            File.WriteAllText(Path.Combine(CaFolder, "test-ca.pem"), created.ExportCertificatePem());
            return X509CertificateLoader.LoadPkcs12FromFile(path, null, X509KeyStorageFlags.Exportable);
        }

        private static void TrustCa(X509Certificate2 ca)
        {
            using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            if (store.Certificates.Find(X509FindType.FindByThumbprint, ca.Thumbprint, false).Count == 0)
            {
                // Earlier test CAs of this stand-in (replaced files) are taken out so the store doesn't fill up.
                foreach (var old in store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, CaSubject, false))
                {
                    store.Remove(old);
                }
                store.Add(X509CertificateLoader.LoadCertificate(ca.RawData));
            }
        }

        private static X509Certificate2 CreateLocalhostCertificate(X509Certificate2 ca)
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            names.AddIpAddress(IPAddress.Loopback);
            names.AddIpAddress(IPAddress.IPv6Loopback);
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
            request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
            request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
            request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
            request.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(ca, true, false));

            var serial = new byte[12];
            RandomNumberGenerator.Fill(serial);
            serial[0] &= 0x7f;
            var notBefore = DateTimeOffset.UtcNow.AddDays(-1);
            var notAfter = DateTimeOffset.UtcNow.AddDays(90);
            if (notAfter > ca.NotAfter) notAfter = ca.NotAfter.AddMinutes(-1);
            using var signed = request.Create(ca, notBefore, notAfter, serial);
            using var withKey = signed.CopyWithPrivateKey(key);
            // A round trip through PKCS#12 gives a key that SslStream can use on every platform.
            return X509CertificateLoader.LoadPkcs12(withKey.Export(X509ContentType.Pkcs12), null, X509KeyStorageFlags.Exportable);
        }
    }
}
