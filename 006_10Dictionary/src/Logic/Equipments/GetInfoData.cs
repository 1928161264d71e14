/*
 * Pairs the result of the device-information query with the GetInfoItem it produced. The item is
 * fixed at construction, while Result has a setter, so the outcome can be changed afterwards.
 */
using Lorvolin.Bus.Asx.Common.DataModelCso;
using Lorvolin.Bus.Asx.Common.DataModelFW;
using Lorvolin.Bus.Asx.FW.ExceptionLib;
using Lorvolin.Bus.Asx.FW.ExceptionLib.GeneralApiException;
using Lorvolin.Bus.Asx.FW.ExceptionLib.LogicException;
using Lorvolin.Bus.Asx.FW.ExceptionLib.WorkmanagerException;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 装置情報Data
    /// </summary>
    public class GetInfoData
    {
        private CatalogInfoCallCgiResult _result;

        private GetInfoItem _getInfoItem;
            
        /// <summary>
        /// 装置情報Data
        /// </summary>
        public GetInfoData(CatalogInfoCallCgiResult result, GetInfoItem getInfoItem)
        {
            // Both arguments are stored without null checks, so a null item is kept and returned
            // by Item.
            _result = result;
            _getInfoItem = getInfoItem;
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
        public GetInfoItem Item
        {
            get { return _getInfoItem; }
        }

    }
}
