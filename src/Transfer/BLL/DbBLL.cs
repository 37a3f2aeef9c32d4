/*
 * Exposes the data-access methods as static calls that keep no state. Each call creates a fresh
 * DbDAL and returns its ReturnBaseModel unchanged. The ref output is passed straight through, so
 * the DAL's assignment lands in the caller's variable.
 */
using PosCommons.Model;
using System;
using System.Collections.Generic;
using Transfer.DAL;

namespace Transfer.BLL
{
    public class DbBLL
    {
        /// <summary>
        /// 获得门店的商品列表
        /// </summary>
        /// <param name="productStoreList">返回商品列表</param>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public static ReturnBaseModel getProductStore(string storeId, ref List<PosCommons.Model.Temp.ProductStore> productStoreList)
        {
            DbDAL dbDAL = new DbDAL();
            return dbDAL.getProductStore(storeId, ref productStoreList);
        }

        /// <summary>
		/// 查询厦门故障类型
		/// </summary>
		/// <param name="type">故障类型ID</param>
		/// <param name="list">返回故障类型列表</param>
		/// <returns>FAULT_TYPE_ID:故障类型ID,MEMO:备注</returns>
        public static ReturnBaseModel FaultTypeData(string type, ref List<FaultTypeModel> list)
        {
            DbDAL dbDAL = new DbDAL();
            // A null or empty type returns all fault types; the DAL makes that choice.
            return dbDAL.FaultTypeData(type, ref list);
        }
        /// <summary>
		/// 获得門市過帳日期
		/// </summary>
		/// <param name="postingDate">过账日</param>
		/// <returns></returns>
        public static ReturnBaseModel getPostingData(string storeId,ref DateTime postingDate)
        {
            DbDAL dbDAL = new DbDAL();
            // This read can also insert today's posting date for the store when the store has
            // none.
            return dbDAL.getPostingData(storeId,ref postingDate);
        }
    }
}
