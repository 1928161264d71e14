/*
 * Pairs the result of the fail-over query with its FailOverInfoItem. Result can be replaced after
 * construction while Item cannot, and UntilCertificateExpirationDate is a separate nullable value.
 */
using System;
using Lorvolin.Bus.Asx.Common.DataModelCso;
using Lorvolin.Bus.Asx.Common.DataModelFW;
using Lorvolin.Bus.Asx.FW.ExceptionLib;
using Lorvolin.Bus.Asx.FW.ExceptionLib.GeneralApiException;
using Lorvolin.Bus.Asx.FW.ExceptionLib.LogicException;
using Lorvolin.Bus.Asx.FW.ExceptionLib.WorkmanagerException;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// FailOver情報Data
    /// </summary>
    public class FailOverInfoData
    {
        /// <summary>
        /// result
        /// </summary>
        private CatalogInfoCallCgiResult _result;

        /// <summary>
        /// failOverInfoItem
        /// </summary>
        private FailOverInfoItem _failOverInfoItem;

        /// <summary>
        /// result
        /// </summary>
        public FailOverInfoData(CatalogInfoCallCgiResult result, FailOverInfoItem failOverInfoItem)
        {
            // Both arguments are stored without null checks, so a null item is kept and returned
            // by Item.
            _result = result;
            _failOverInfoItem = failOverInfoItem;
        }

        /// <summary>
        /// 結果
        /// </summary>
        public CatalogInfoCallCgiResult Result 
        {
            set { _result = value; }
            get { return _result; }
        }

        /// <summary>
        /// 項目
        /// </summary>
        public FailOverInfoItem Item
        {
            get { return _failOverInfoItem; }
        }


        /// <summary>
        /// Plain auto-property that nothing in this class fills, so it stays null until a caller
        /// sets it.
        /// </summary>
        public Nullable<int> UntilCertificateExpirationDate
        {
            get;
            set;
        }
    }
}
