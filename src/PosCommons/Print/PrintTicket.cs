using System.Collections.Generic;
using System.Text;
using PosCommons.Model.DistributeModel;
using PosDevices;

namespace PosCommons.Print
{
    /// <summary>
    /// Composes the return and residue (loss) slips. The ...Temp methods return the slip for the
    /// template printer (PosPrintTemplate.dll); the others print it on the receipt printer.
    /// </summary>
    public static class PrintTicket
    {
        public static void DeliveryItemForPrint(string storeName, string loginId, List<DeliveryItemDtlModel> items, string docId, string postingDate, string printTime, string printNum)
        {
            ReceiptPrinter.Print(DeliveryItemForPrintTemp(storeName, loginId, items, docId, postingDate, printTime, printNum));
        }

        public static string DeliveryItemForPrintTemp(string storeName, string loginId, List<DeliveryItemDtlModel> items, string docId, string postingDate, string printTime, string printNum)
        {
            return Ticket("门店退货申请单", storeName, loginId, items, docId, postingDate, printTime, printNum, true);
        }

        public static void DeliveryLossReportingPrint(string storeName, string loginId, List<DeliveryItemDtlModel> items, string docId, string postingDate, string printTime)
        {
            ReceiptPrinter.Print(DeliveryLossReportingPrintTemp(storeName, loginId, items, docId, postingDate, printTime));
        }

        public static string DeliveryLossReportingPrintTemp(string storeName, string loginId, List<DeliveryItemDtlModel> items, string docId, string postingDate, string printTime)
        {
            return Ticket("门店残渣报损单", storeName, loginId, items, docId, postingDate, printTime, null, false);
        }

        /// <summary>An empty slip (no lines) is the empty string: there is nothing to print.</summary>
        private static string Ticket(string title, string storeName, string loginId, List<DeliveryItemDtlModel> items, string docId, string postingDate, string printTime, string printNum, bool withReason)
        {
            if (items == null || items.Count == 0) return "";
            var text = new StringBuilder();
            text.AppendLine(storeName).AppendLine(title);
            text.AppendLine("单号：" + docId).AppendLine("过账日期：" + postingDate).AppendLine("打印时间：" + printTime).AppendLine("操作员：" + loginId);
            text.AppendLine("--------------------------------");
            decimal quantity = 0;
            decimal? amount = null;
            foreach (DeliveryItemDtlModel item in items)
            {
                // The callers hand in the amount, or the price and quantity, or neither (then no amount
                // is printed); the reason by name, or in ATTNAME2 as every save path also sets it.
                decimal? lineAmount = item.SALES_PRICE ?? item.PRICE * item.QUANTITY;
                string reason = string.IsNullOrEmpty(item.REASON_STR) ? item.ATTNAME2 : item.REASON_STR;
                text.AppendLine(item.PRODUCT_NAME + " " + item.PRODUCT_ID);
                text.AppendLine(withReason ? item.FAULT_TYPE_MEMO + " " + reason : item.FAULT_TYPE_MEMO);
                text.AppendLine("数量：" + (item.QUANTITY ?? 0).ToString("0.###") + " " + item.PRIMARY_UNIT + (lineAmount == null ? "" : "  金额：" + lineAmount.Value.ToString("F2")));
                quantity += item.QUANTITY ?? 0;
                if (lineAmount != null) amount = (amount ?? 0) + lineAmount;
            }
            text.AppendLine("--------------------------------");
            text.AppendLine("合计数量：" + quantity.ToString("0.###") + (amount == null ? "" : "  合计金额：" + amount.Value.ToString("F2")));
            if (printNum != null) text.AppendLine("打印次数：" + printNum);
            return text.ToString();
        }
    }
}
