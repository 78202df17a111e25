using Hamradio;
using Hamradio.Enums;
using Xunit;

namespace Tests
{
    public class HamradioTests
    {
        /// <summary>
        /// Accepts a prefix before the call, a /P or digit suffix. Rejects a missing digit, missing
        /// suffix letters, an unknown suffix and spaces.
        /// </summary>
        [Theory]
        [InlineData("OZ1ABC", true)]
        [InlineData("DL/OZ1ABC/P", true)]
        [InlineData("OZ1ABC/5", true)]
        [InlineData("OZABC", false)]
        [InlineData("OZ1", false)]
        [InlineData("OZ1ABC/X", false)]
        [InlineData("OZ1 ABC", false)]
        public void CallsignFormat(string call, bool valid)
        {
            string fejl = string.Empty;
            Assert.Equal(valid, new CallsignFactory().Valider(call, ref fejl));
            // The error text is empty exactly when the call is valid.
            Assert.Equal(valid, fejl.Length == 0);
        }

        [Fact]
        public void EmptyCallsignGivesReasonAndPortableIsSeen()
        {
            string fejl = string.Empty;
            Assert.False(new CallsignFactory().Valider("", ref fejl));
            Assert.Contains("missing", fejl);
            Assert.True(new CallsignFactory().GetCallsign("OZ1ABC/P").ErPortabel);
            // A digit suffix does not make the call portable.
            Assert.False(new CallsignFactory().GetCallsign("OZ1ABC/5").ErPortabel);
        }

        /// <summary>
        /// CW and PSK31 need three figures and SSB two. FM refuses 599. Readability above 5, as in
        /// 69, or strength 0, as in 509, is refused.
        /// </summary>
        [Theory]
        [InlineData("599", ModeType.CW, true)]
        [InlineData("579", ModeType.PSK31, true)]
        [InlineData("59", ModeType.CW, false)]
        [InlineData("509", ModeType.CW, false)]
        [InlineData("59", ModeType.SSB, true)]
        [InlineData("599", ModeType.FM, false)]
        [InlineData("69", ModeType.SSB, false)]
        [InlineData("", ModeType.SSB, false)]
        public void ReportFitsMode(string text, ModeType mode, bool valid)
        {
            var rst = new RST(text, mode);
            Assert.Equal(valid, rst.ErValid());
            Assert.Equal(valid, rst.Fejl.Length == 0);
            // ToString gives back the input text unchanged, even when invalid.
            Assert.Equal(text, rst.ToString());
        }
    }
}
