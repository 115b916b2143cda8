using System.Drawing.Printing;
using System.Linq;
using Xunit;

namespace QUALATRA.Print.Tests
{
    public class FunctionsTests
    {
        [Fact]
        public void PrintFormPrinterOptions_PutThePseudoTargetsBeforeThePrintQueues()
        {
            // Mono asks CUPS for the queues; with no CUPS server both lists hold no printer.
            string[] queues = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            Assert.Equal(new object[] { "SCR - Screen", "LPT1", "MS-Excel", "MS-Word", "Ascii file" }.Concat(queues),
                Functions.PrintFormPrinterOptions());
        }
    }
}
