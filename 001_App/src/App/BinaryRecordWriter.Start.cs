using System.Configuration;

namespace App
{
    public partial class BinaryRecordWriter
    {
        // The program's licence client, as the start creates it: kept where the code keeps it
        // (InstanceHolder87.SharedState, LicenseHolder.ActiveLicense), its stored licence read and checked,
        // then the licence server (setting "LicenseServer") asked for the licence.
        internal static AuthenticatedWebClient StartLicensing(string productId, string filePath, string fieldSeparator, string userNameField)
        {
            AuthenticatedWebClient client = new AuthenticatedWebClient(productId, null, string.Empty, filePath, ConfigurationManager.AppSettings["LicenseServer"], null, fieldSeparator, userNameField);
            InstanceHolder87.SharedState = client;
            LicenseHolder.ActiveLicense = new LicenseWrapper(client);
            client.Refresh();
            client.RunChecks();
            string licence = client.FetchLicense(client.GetLicenseKey() ?? string.Empty);
            if (!string.IsNullOrEmpty(licence))
            {
                client.LicenseCode = licence;
                client.Persist();
                client.RunChecks();
            }
            return client;
        }
    }
}
