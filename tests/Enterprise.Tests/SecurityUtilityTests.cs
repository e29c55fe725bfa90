/*
 * Tests the cryptography and password utilities on their own, with no store or session. It covers
 * strong password rules and generation, keyed password encryption, the calling-assembly check,
 * SHA-256 hash validation, secure strings and key length.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using Sage.Security.Cryptography;
using Sage.Security.Cryptography.Utils;
using Sage.Security.StrongPassword;
using Xunit;

namespace Enterprise.Tests
{
    public class SecurityUtilityTests
    {
        [Fact]
        public void StrongPasswordRulesRefuseAWeakPasswordAndPassAGeneratedOne()
        {
            StrongPasswordObj weak = new StrongPasswordObj();
            // An all-lowercase password of eight letters is refused, and the failed requirement
            // must be something other than lowercase, which the password has.
            StrongPasswordException refused = Assert.Throws<StrongPasswordException>(() => weak.SetPassword("abcdefgh"));
            Assert.NotEqual(StrongPasswordRequirement.Lowercase, refused.FailedRequirement);
            Assert.False(weak.HasUppercase);

            // The generated password is held in an ISensitiveString that is disposed after the
            // check.
            using (ISensitiveString generated = StrongPasswordObj.GenerateStrongPassword())
            {
                StrongPasswordObj strong = new StrongPasswordObj(generated.GetValue());
                Assert.True(strong.IsStrongPasswordValid());
            }
        }

        [Fact]
        public void PasswordEncryptionRoundTripsOnlyWithTheSameKey()
        {
            PasswordGenerator generator = new PasswordGenerator();
            byte[] salt = { 1, 2, 3, 4 };
            // Encrypted with the key 9, 8, 7 and a four-byte salt. Decrypting with the same key
            // and salt gives the text back, while the one-byte key 1 throws.
            string cipher = generator.EncryptPassword("s3cret!", new byte[] { 9, 8, 7 }, salt);

            Assert.NotEqual("s3cret!", cipher);
            Assert.Equal("s3cret!", generator.DecryptPassword(cipher, new byte[] { 9, 8, 7 }, salt));
            Assert.Throws<CryptographicException>(() => generator.DecryptPassword(cipher, new byte[] { 1 }, salt));
        }

        [Fact]
        public void CallerGateRefusesAnAssemblyWithAnotherKey()
        {
            AssemblySecurityUtility.ValidateCallingAssembly();
            // The test assembly passes as the caller, but the assembly holding object is refused.
            Assert.Throws<SecurityException>(() => AssemblySecurityUtility.ValidateAssembly(typeof(object).Assembly));
        }

        [Fact]
        public void HashesValidateOnlyTheSameText()
        {
            string hash = Hasher.ComputeHash(Hasher.HashFunction.SHA256, "text");
            Assert.True(Hasher.ValidateHash(Hasher.HashFunction.SHA256, "text", hash));
            Assert.False(Hasher.ValidateHash(Hasher.HashFunction.SHA256, "other", hash));
        }

        [Fact]
        public void SecureStringsKeepTheirText()
        {
            SecureString secure = SecureStringHelper.MakeSecureString("pa55");
            Assert.Equal("pa55", SecureStringHelper.ConvertSecureString(secure));
            // 128 bits at 8 bits a byte gives a 16-byte key.
            Assert.Equal(16, new KeyGenerator("Rijndael").GenerateKey(128).Length);
        }
    }
}
