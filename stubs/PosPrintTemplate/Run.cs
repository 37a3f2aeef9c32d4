// Stand-in for PosPrintTemplate.dll, the print-template program that the POS loads beside itself
// and calls through DllInvoke. Each method hands the ticket data it gets to the receipt printer
// stand-in (PosDevices.ReceiptPrinter), which writes it to a file.
using PosDevices;

namespace PosPrintTemplate
{
    public class Run
    {
        /// <summary>Prints a factory-return slip from the data of PrintTicket.DeliveryItemForPrintTemp.</summary>
        public void DeliveryDsthTempPrint(string data)
        {
            ReceiptPrinter.Print(data);
        }

        /// <summary>Prints a residue-loss slip from the data of PrintTicket.DeliveryLossReportingPrintTemp.</summary>
        public void DeliveryLossReportingPrint(string data)
        {
            ReceiptPrinter.Print(data);
        }
    }
}
