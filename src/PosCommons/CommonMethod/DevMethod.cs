using System;
using System.Data;
using System.Net.Sockets;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace PosCommons.CommonMethod
{
    public static class DevMethod
    {
        /// <summary>False, with the reason in <paramref name="msg"/>, when the range starts after it ends.</summary>
        public static bool ValidateDate(DateTime start, DateTime end, ref string msg)
        {
            if (start > end)
            {
                msg = "开始日期不能大于结束日期！";
                return false;
            }
            return true;
        }

        /// <summary>True when the back end (the host and port of CREDIT_URL) takes a connection within 3 seconds.</summary>
        public static bool IsConnectInternet()
        {
            Uri uri;
            if (!Uri.TryCreate(SystemCommon.getStringSystemParam("CREDIT_URL"), UriKind.Absolute, out uri))
            {
                return false;
            }
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(3000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Fills the combo's items from the table: each row's <paramref name="displayField"/> shown for its <paramref name="valueField"/>.</summary>
        public static void initCmb(RepositoryItemImageComboBox cmb, DataTable dt, string valueField, string displayField, bool flag)
        {
            cmb.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                cmb.Items.Add(new ImageComboBoxItem(Convert.ToString(row[displayField]), row[valueField]));
            }
        }
    }
}
