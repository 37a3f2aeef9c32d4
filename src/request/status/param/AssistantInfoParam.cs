/*
 * Holds one assistant physician's code and name plus an optional extension map, as an element of
 * the assistant list carried by OperationScheduleInfoAddParam; every property just reads or writes
 * its backing field.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class AssistantInfoParam
    {
        /// <summary>
        /// 协作医师编码
        /// </summary>
        private String assistantCode;

        /// <summary>
        /// 协作医师姓名
        /// </summary>
        private String assistantName;

        /// <summary>
        ///对外扩展参数
        /// </summary>
        private Dictionary<string, object> expandMap;
        public string AssistantCode { get => assistantCode; set => assistantCode = value; }
        public string AssistantName { get => assistantName; set => assistantName = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
