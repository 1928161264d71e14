using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 検索結果の一覧
    /// </summary>
    public class SearchResultCollection : Collection<SearchResultItem>
    {
    }
}
