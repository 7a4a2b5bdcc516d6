using System.ComponentModel;
using Xunit;

namespace ModueloTests
{
    public class LicenceTests
    {
        [Fact]
        public void StartIsRefusedWithoutALicence()
        {
            // No licence file beside the program: the check Main runs first throws.
            Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(global::Moduelo)));
        }
    }
}
