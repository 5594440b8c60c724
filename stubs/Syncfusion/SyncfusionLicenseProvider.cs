// Stand-in for the Syncfusion.Licensing package (not served here). It makes no key and checks
// nothing of its own: it only keeps what the program registered.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        public static string RegisteredKey { get; private set; }

        public static void RegisterLicense(string licenseKey)
        {
            RegisteredKey = licenseKey;
        }
    }
}
