/*
 * Pins the helper rules of cls_Static on fixed inputs: number parsing, quoting for SQL text, grade
 * positions and the encrypt/decrypt round trip. The assembly attribute turns off parallel running
 * for every test class, because the UI tests share the current directory, the open-forms list and
 * Ui's main window.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelleRix.Tests
{
    public class StaticRulesTests
    {
        [Theory]
        [InlineData("1,234", 1234)]
        [InlineData("", 0)]
        [InlineData("12a", 0)]
        public void IntValue_drops_thousands_commas_and_gives_zero_for_what_is_no_number(string text, int expected)
        {
            // "1,234" gives 1234, an empty string gives 0, and "12a" gives 0 rather than 12.
            Assert.Equal(expected, cls_Static.IntValue(text));
        }

        [Fact]
        public void DecValue_gives_zero_for_what_is_no_number()
        {
            Assert.Equal(2.5m, cls_Static.DecValue("2.5"));
            Assert.Equal(0m, cls_Static.DecValue("x"));
        }

        [Fact]
        public void StrGet_sStrSQL_doubles_every_quote()
        {
            // Each single quote is doubled, as Access SQL text literals need; text without quotes
            // comes back unchanged.
            Assert.Equal("O''Neil''s", cls_Static.StrGet_sStrSQL("O'Neil's"));
            Assert.Equal("plain", cls_Static.StrGet_sStrSQL("plain"));
        }

        [Fact]
        public void IntGet_ClasIndx_gives_the_grade_position_and_minus_one_for_an_unknown_code()
        {
            Assert.Equal(0, cls_Static.IntGet_ClasIndx("NUR"));
            Assert.Equal(3, cls_Static.IntGet_ClasIndx("01"));
            Assert.Equal(18, cls_Static.IntGet_ClasIndx("LH"));
            Assert.Equal(-1, cls_Static.IntGet_ClasIndx("10"));
        }

        [Fact]
        public void StrEncrypt_hides_the_text_and_StrDecrypt_gives_it_back()
        {
            string plain = "admin 2060 مدرسة";
            string hidden = cls_Static.StrEncrypt(plain);
            Assert.NotEqual(plain, hidden);
            // For this mix of Latin letters, digits and Arabic, the hidden form is exactly twice
            // as long.
            Assert.Equal(plain.Length * 2, hidden.Length);
            Assert.Equal(plain, cls_Static.StrDecrypt(hidden));
        }
    }
}
