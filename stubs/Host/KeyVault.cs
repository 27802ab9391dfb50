// Stand-in for the host's key vault references: a KeyVaultCertificateTable row holds the secret
// (or the certificate, base64) itself, and KeyVaultCertificateHelper returns it.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class KeyVaultCertificateTable : Common
    {
        public static readonly int __k_KeyVaultCertificateTableId = PredefinedFunctions.Tablename2id("KeyVaultCertificateTable");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_KeyVaultCertificateTableId, "Name");

        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string Secret { get => (string)getFieldValue("Secret"); set => setFieldValue("Secret", value); }

        public static KeyVaultCertificateTable find(long recId) => Tables.FindBy<KeyVaultCertificateTable>("RecId", recId, false);
    }

    public static class KeyVaultCertificateHelper
    {
        public static string getManualSecretValue(long certificateRecId) => KeyVaultCertificateTable.find(certificateRecId).Secret;
    }
}
