using BQCommonUtil;
using Xunit;

namespace Tests.BQCommonUtilTests
{
    public class CommonUtilityTests
    {
        [Fact]
        public void version_number_weights_each_part()
        {
            Assert.Equal(102030400, CommonUtility.get_version_number("1.2.3.4"));
        }
    }
}
