using Xunit;
namespace MG400.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs() { Assert.Equal(0x1234, MG400BLL.FindHIDBLL.VendorID); }
    }
}
