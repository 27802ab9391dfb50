// Stand-in for the host's key vault references: a KeyVaultCertificateTable row holds the secret
// (or the certificate, base64) itself, and KeyVaultCertificateHelper returns it.
using System;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class KeyVaultCertificateTable : Common
    {
        public static readonly int __k_KeyVaultCertificateTableId = PredefinedFunctions.Tablename2id("KeyVaultCertificateTable");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_KeyVaultCertificateTableId, "Name");

        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string Secret { get => (string)getFieldValue("Secret"); set => setFieldValue("Secret", value); }
        /// <summary>The certificate, base64 of its DER or PKCS#12 (with the private key) bytes.</summary>
        public string Certificate { get => (string)getFieldValue("Certificate"); set => setFieldValue("Certificate", value); }

        public static KeyVaultCertificateTable find(long recId) => Tables.FindBy<KeyVaultCertificateTable>("RecId", recId, false);
    }

    public static class KeyVaultCertificateHelper
    {
        public static string getManualSecretValue(long certificateRecId) => KeyVaultCertificateTable.find(certificateRecId).Secret;

        /// <summary>The certificate that the row holds, or null when it holds none.</summary>
        public static X509Certificate2 getDigitalCertificate(long certificateRecId)
        {
            string base64 = KeyVaultCertificateTable.find(certificateRecId).Certificate;
            if (string.IsNullOrEmpty(base64))
            {
                return null;
            }
            byte[] bytes = Convert.FromBase64String(base64);
            return X509Certificate2.GetCertContentType(bytes) == X509ContentType.Pkcs12 ? X509CertificateLoader.LoadPkcs12(bytes, null) : X509CertificateLoader.LoadCertificate(bytes);
        }
    }
}
