using System;
using System.Collections.Specialized;
using System.IO;
using Xunit;
using ZenmeZa;

namespace Enterprise.Tests
{
    /// <summary>
    /// 059: text files, word wrap, numeric helpers and the standard status texts.
    /// </summary>
    public class EstUtilitiesTests
    {
        [Fact]
        public void TextFileIsSavedWithLineBreaksAndReadBackLineByLine()
        {
            string file = Path.Combine(Suite.TempFolder(), "sub", "report.txt");
            StringCollection text = new StringCollection { "first", "second" };
            Assert.True(StringFileUtils.SaveStringCollection(text, file));
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, File.ReadAllText(file));

            BufferedStringWriter writer = StringFileUtils.GetStringWriter(file);
            Assert.Equal(2, writer.Count);
            writer.WriteLine("third");
            Assert.Equal("firstsecondthird" + Environment.NewLine, StringFileUtils.ConvertStringWriter(writer));
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine + "third" + Environment.NewLine,
                StringFileUtils.ConvertStringWriter(writer, true));
            Assert.False(StringFileUtils.SaveStringWriter(writer, null));
        }

        [Fact]
        public void WordWrapBreaksOnWordsOrCutsAtTheWidth()
        {
            Assert.Equal(new[] { "aa ", "bb ", "cc" }, WordWrapper.WordWrapArray("aa bb cc", 5));
            Assert.Equal("aa bb |cc", WordWrapper.WordWrap("aa bb cc", 6, false, "|"));
            Assert.Equal("abc|def|g", WordWrapper.WordWrap("abcdefg", 3, true, "|"));
        }

        [Fact]
        public void NumericTextIsIncrementedAndRightJustified()
        {
            string value = "A9";
            NumericFuncts.AutoIncrementString(ref value);
            Assert.Equal("B0", value);
            value = "99";
            NumericFuncts.AutoIncrementString(ref value);
            Assert.Equal("100", value);

            bool isNumeric;
            Assert.Equal("  3", NumericFuncts.RightJustifyIfNumeric(" 3 ", 3, out isNumeric));
            Assert.True(isNumeric);
            Assert.Equal("3a", NumericFuncts.RightJustifyIfNumeric("3a", 5, out isNumeric));
            Assert.False(isNumeric);
        }
    }
}
