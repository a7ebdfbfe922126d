using BomCheck;
using Strings;
using Xunit;

namespace BomCheck.Tests
{
    public class BomTableReaderTests
    {
        [Fact]
        public void ConfidenceIsTheReferenceValueOnlyWhenAKeyColumnWasFound()
        {
            BomTable clear = BomTableReader.Read(TestFiles.Text("clear.csv", "编号,数量\nA001,1\nA002,1\nA003,2\n"));
            BomTable unclear = BomTableReader.Read(TestFiles.Text("unclear.csv", "甲,乙\nx,1\nx,1\ny,2\ny,2\n"));

            Assert.Equal(0, clear.KeyColumnIndex);
            Assert.Equal(StringTable.GetString21(), clear.Confidence);
            Assert.Equal(-1, unclear.KeyColumnIndex);
            Assert.NotEqual(StringTable.GetString21(), unclear.Confidence);
        }
    }
}
