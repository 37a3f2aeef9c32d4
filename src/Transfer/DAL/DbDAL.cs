/*
 * Reads store and fault-type data through the DataBase helper and reports each outcome in a
 * ReturnBaseModel whose flag is "S" or "F", carrying the exception message on failure. Each method
 * builds its SQL and runs it inside a try block. The caller's ref output is written only after the
 * query returns, so a thrown query leaves that variable as it was passed in. getPostingData also
 * inserts a row with today's date when a store has no posting date. String values are inlined into
 * SQL after EscapeSql doubles their quotes, while the fault-type filter goes in as a parameter.
 */
using PosCommons.Database;
using PosCommons.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Transfer.DAL
{
    public class DbDAL
    {
        /// <summary>
        /// 获得门店商品列表
        /// </summary>
        /// <param name="productStoreList">返回商品列表</param>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public ReturnBaseModel getProductStore(string storeId, ref List<PosCommons.Model.Temp.ProductStore> productStoreList)
        {
            DataBase dbHelper = new DataBase();
            ReturnBaseModel result = new ReturnBaseModel();
            // storeId sits between single quotes, so EscapeSql turns O'Neil into O''Neil to keep
            // the literal closed.
            string sql = @"SELECT * FROM PRODUCT_STORE WHERE PRODUCT_STORE_ID = '" + EscapeSql(storeId) + "'";
            try
            {
                productStoreList = dbHelper.getModelList<PosCommons.Model.Temp.ProductStore>(sql);
                result.flag = "S";
                return result;
            }
            catch (Exception e)
            {
                result.flag = "F";
                result.msg = e.Message;
                return result;
            }
        }
        /// <summary>
		/// 查询厦门故障类型
		/// </summary>
		/// <param name="type">故障类型ID</param>
		/// <param name="list">返回故障类型列表</param>
		/// <returns>FAULT_TYPE_ID:故障类型ID,MEMO:备注</returns>
        public ReturnBaseModel FaultTypeData(string type, ref List<FaultTypeModel> list)
        {

            ReturnBaseModel result = new ReturnBaseModel();
            try
            {
                DataBase d = new DataBase();
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" SELECT FAULT_TYPE_ID,MEMO FROM FAULT_TYPE WHERE  ");
                // A null or empty type selects every fault type; otherwise the ID is bound through
                // @FAULT_TYPE_ID.
                if (!string.IsNullOrEmpty(type))
                {
                    strSql.Append(" FAULT_TYPE_ID=@FAULT_TYPE_ID ");
                    SqlParameter[] parameters ={
                                         new SqlParameter("@FAULT_TYPE_ID",type),

                                     };
                    list = d.GetDataSql<FaultTypeModel>(strSql.ToString(), parameters);
                }
                else
                {
                    // The base text ends with WHERE, so 1=1 completes the clause when there is no
                    // filter.
                    strSql.Append(" 1=1 ");
                    list = d.GetDataSql<FaultTypeModel>(strSql.ToString(), null);
                }
                result.flag = "S";
                result.msg = "操作成功.";
                return result;
            }
            catch (Exception e)
            {
                result.flag = "F";
                result.msg = e.Message;
                return result;
            }
        }

        /// <summary>
		/// 获得門市過帳日期
		/// </summary>
		/// <param name="postingDate">过账日</param>
		/// <returns></returns>
        public ReturnBaseModel getPostingData(string storeId,ref DateTime postingDate)
        {
            DataBase dbHelper = new DataBase();
            ReturnBaseModel result = new ReturnBaseModel();
            string sql = @"SELECT * FROM POSTING_DATE WHERE PRODUCT_STORE_ID = '" + EscapeSql(storeId) + "'";
            try
            {
                DataRow drow = dbHelper.GetDataRow(sql);
                // A missing row and a row with a null POSTING_DATE both count as having no posting
                // date.
                if (drow == null || drow.IsNull("POSTING_DATE"))
                {
                    // Formatting to yyyy-MM-dd and parsing back drops the time of day, giving
                    // today at midnight.
                    DateTime tempDate = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    // The row holds the store ID, the same date in five columns, and '0' last;
                    // each date is written in the current culture's default DateTime text.
                    string createSql = @"INSERT INTO POSTING_DATE VALUES('" + EscapeSql(storeId) + "','" + tempDate.ToString() + "','" + tempDate.ToString() + "','"
                        + tempDate.ToString() + "','" + tempDate.ToString() + "','" + tempDate.ToString() + "','0' )";
                    int flag = dbHelper.update(createSql);
                    if (flag != 1)
                    {
                        result.flag = "F";
                        result.msg = "创建该门店过账日期失败";
                    }
                    // The caller receives today's date whatever row count the insert reported.
                    postingDate = tempDate;
                }
                else
                {
                    postingDate = Convert.ToDateTime(drow["POSTING_DATE"]);
                    result.flag = "S";
                }
                if (result.flag != "F")
                    result.flag = "S";
                return result;
            }
            catch (Exception e)
            {
                result.flag = "F";
                result.msg = e.Message;
                return result;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted SQL literal; null comes
        /// back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
