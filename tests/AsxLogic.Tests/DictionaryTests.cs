/*
 * Checks that CatalogInfoHelper turns a known CGI string into its enum value, and throws
 * ArgumentException for an unknown summertime or compression string.
 */
using System;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Xunit;

namespace AsxLogic.Tests
{
    public class DictionaryTests
    {
        [Fact]
        public void CatalogHelperParsesCgiStringsAndRejectsUnknown()
        {
            Assert.Equal(SummertimeType.Auto, CatalogInfoHelper.ToSummertimeType("2"));
            Assert.Throws<ArgumentException>(() => CatalogInfoHelper.ToSummertimeType("9"));
            Assert.Throws<ArgumentException>(() => CatalogInfoHelper.ToCompressType("XYZ"));
        }
    }
}
