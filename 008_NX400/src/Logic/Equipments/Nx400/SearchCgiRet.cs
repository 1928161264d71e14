/*
 * Holds the parsed reply of a search CGI: HTTP status, whether parsing succeeded, whether the
 * request is complete or continuing, the maximum item number and the result items. Instances are
 * created only inside this assembly. They start with status Accepted, RequestCompleted equal to
 * RequestComplete, MaxItemNo 0, AnalyzeSucceed false and an empty collection.
 */
using System.Net;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// 検索CGIの返信
	/// </summary>
	public class SearchCgiRet
	{
		/// <summary>
		/// 最大項目数が不明な場合の値
		/// </summary>
		public const int UnknownMaxItemNo = -1;
        
        /// <summary>
        /// 検索リクエスト終了の値
        /// </summary>
        public const int RequestComplete = 0;

		private HttpStatusCode _resultStatus;
		private bool _analyzeSucceed;
		private int _requestCompleted;
		private int _maxItemNo;
		/// <summary>
		/// ResultItems exposes this collection with no setter, so callers fill or read this one
		/// instance rather than replacing it.
		/// </summary>
		private SearchResultCollection _resultItems;

		internal SearchCgiRet()
		{
			_resultStatus = HttpStatusCode.Accepted;
			_requestCompleted = RequestComplete;
			_maxItemNo = 0;
			_resultItems = new SearchResultCollection();
		}

		/// <summary>
		/// 結果のステータス
		/// </summary>
		public HttpStatusCode ResultStatus
		{
			get
			{
				return _resultStatus;
			}
			set
			{
				_resultStatus = value;
			}
		}

		/// <summary>
		/// 解析成功？
		/// </summary>
		public bool AnalyzeSucceed
		{
			get
			{
				return _analyzeSucceed;
			}
			set
			{
				_analyzeSucceed = value;
			}
		}

		/// <summary>
		/// RequestComplete Or リクエスト継続中
		/// </summary>
		public int RequestCompleted
		{
			get
			{
				return _requestCompleted;
			}
			set
			{
				_requestCompleted = value;
			}
		}

		/// <summary>
		/// MaxItemNo
		/// </summary>
		public int MaxItemNo
		{
			get
			{
				return _maxItemNo;
			}
			set
			{
				_maxItemNo = value;
			}
		}

		/// <summary>
		/// 返答項目
		/// </summary>
		public SearchResultCollection ResultItems
		{
			get
			{
				return _resultItems;
			}
		}
	}
}
