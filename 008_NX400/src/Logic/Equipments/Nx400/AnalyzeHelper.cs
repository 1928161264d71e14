using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// CGI応答解析ロジック
	/// </summary>
	public sealed class AnalyzeHelper // CA1053
	{
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private AnalyzeHelper()
		{
		}
		#endregion コンストラクタ

		/// <summary>
		/// 任意のキーからパラメータ値を取得。
		/// </summary>
		/// <param name="cgiReturn">設備CGIからの返り値。</param>
		/// <param name="key">取得したいパラメータのキー。</param>
		/// <param name="endDelimiter">パラメータの終端文字。</param>
		/// <returns>該当するパラメータの値。パラメータが無い場合はnull。</returns>
		public static string Find(string cgiReturn, string key, string endDelimiter)
		{
			// A null key throws even when cgiReturn is null. A null cgiReturn, a missing "key=" or
			// a missing terminator all return null.
			if (key == null)
			{
				throw new ArgumentNullException("key");
			}

			if (cgiReturn != null)
			{
				// CGI返信文字から key= で始まる文字列位置を探す。
				int keyFoundIndex = cgiReturn.IndexOf(key + "=");
				if (0 <= keyFoundIndex)
				{
					// パラメータ値の終端文字の位置を取得。
					int endIndex = cgiReturn.IndexOf(endDelimiter, keyFoundIndex);
					// IndexOf gives -1 when the terminator is absent, so a value is returned only
					// if it is terminated. Example: "a=1&b=22&", key "b", "&": start 6, end 8,
					// result "22".
					if (keyFoundIndex < endIndex)
					{
						// キーの文字数(key=)
						int keyLength = key.Length + 1;

						// パラメータ値の位置取得=キーの文字数+キーの開始位置
						int startIndex = keyFoundIndex + keyLength;

						// パラメータ値の文字数=終了位置-開始位置
						int paramLength = endIndex - startIndex;

						return cgiReturn.Substring(startIndex, paramLength);
					}
				}
			}
			// 取得に失敗した場合はnull。
			return null;
		}
	}
}
