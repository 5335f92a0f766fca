/*
 * Unit tests pin the observable contracts of the Common helpers: token encryption, code ranges,
 * hash formats, salted password hashing, Unix-time conversion and enum JSON.
 */
using System.Security.Cryptography;
using System.Text;
using Common.Enums;
using Common.Security;
using Common.Time;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    public class SecurityTests
    {
        [Fact]
        public void VerifyEmailTokenDecryptsBackToUserId()
        {
            var token = CodeGenerator.GetTokenForVerifyEmail(42);

            // The token must decrypt to "42" with this 32-byte UTF-8 key under AES-ECB and PKCS7
            // padding, so it has to stay Base64 of exactly that cipher setup.
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER_32BYT");
            var plain = aes.DecryptEcb(Convert.FromBase64String(token), PaddingMode.PKCS7);
            Assert.Equal("42", Encoding.UTF8.GetString(plain));
        }

        [Fact]
        public void GeneratedCodesStayInTheirRangesAndAlphabet()
        {
            // The ranges are inclusive, and the simple password is parsed as an integer, so it
            // must be all digits.
            Assert.InRange(int.Parse(CodeGenerator.GetSimplePassword()), 10000, 999998);
            Assert.InRange(CodeGenerator.GetOneTimeCode(), 1000, 9998);
            Assert.Matches("^[A-Z0-9]{12}$", CodeGenerator.GetRandomString(12));
        }

        [Fact]
        public void HashesMatchPublishedVectors()
        {
            // These are the standard SHA-256 and MD5 digests of "abc", written as uppercase hex
            // with no separators.
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", Hash.CreateSHA256("abc"));
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Hash.CreateMD5("abc"));
        }

        [Fact]
        public void PasswordHashIsStableForOneSaltAndDiffersForAnother()
        {
            var salt = PasswordHash.GenerateDynamicSalt();
            var hash = PasswordHash.CreatePasswordHash("secret", salt);

            // 32 decoded bytes means a 256-bit digest returned as Base64.
            Assert.Equal(32, Convert.FromBase64String(hash).Length);
            Assert.Equal(hash, PasswordHash.CreatePasswordHash("secret", salt));
            Assert.NotEqual(hash, PasswordHash.CreatePasswordHash("secret", PasswordHash.GenerateDynamicSalt()));
        }
    }

    public class TimeAndJsonTests
    {
        [Fact]
        public void UnixSecondsRoundTripAndNull()
        {
            var date = TimeConverter.UnixSecondsToDateTime(86400);

            // 86400 seconds is exactly one day after the epoch, so the result is midnight UTC, and
            // converting it back must give 86400.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), date);
            Assert.Equal(86400, TimeConverter.DateTimeToUnixSeconds(date));
            Assert.Null(TimeConverter.DateTimeToUnixSeconds(null));
        }

        [Fact]
        public void EnumsAreWrittenAndReadByMemberName()
        {
            var json = JsonConvert.SerializeObject(MeterType.ColdWater1);

            // Enums are expected as quoted member names rather than numbers, both when written and
            // when read.
            Assert.Equal("\"ColdWater1\"", json);
            Assert.Equal(MeterType.ColdWater1, JsonConvert.DeserializeObject<MeterType>(json));
        }
    }
}
