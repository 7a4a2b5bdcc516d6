using System;
using System.ComponentModel;
using System.IO;
using HardwareLicensing;

/// <summary>
/// Licence provider of the program. The licence is the file Moduelo.lic beside the program: the
/// SHA-256 (hexadecimal) of this machine's hardware information, encrypted with LicenseManager2.
/// A missing or different licence, or hardware that cannot be read, is refused with a
/// LicenseException.
/// </summary>
public sealed class LicenseProviderType : LicenseProvider
{
    private const string LicenseFileName = "Moduelo.lic";

    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
    {
        string hardwareKey = null;
        try
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicenseFileName);
            if (File.Exists(path))
            {
                string licensed = new LicenseManager2().DecryptFileToText(path);
                string hardware = LicenseManager2.ComputeSha256Hex(LicenseManager2.BuildInfoString(true, true, true, true));
                if (licensed == hardware)
                    hardwareKey = hardware;
            }
        }
        catch (Exception)
        {
            // Unreadable licence file or hardware information: no licence.
            hardwareKey = null;
        }

        if (hardwareKey != null)
            return new HardwareLicense(hardwareKey);
        if (allowExceptions)
            throw instance == null ? new LicenseException(type) : new LicenseException(type, instance);
        return null;
    }

    private sealed class HardwareLicense : License
    {
        private readonly string key;

        public HardwareLicense(string key)
        {
            this.key = key;
        }

        public override string LicenseKey
        {
            get { return key; }
        }

        public override void Dispose()
        {
        }
    }
}
