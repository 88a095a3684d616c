using System;

namespace Lorsalia.ZenroLia.Pay
{
	/// <summary>
	/// Reads the string PayTask.Pay returns: resultStatus={9000};memo={...};result={...}.
	/// A part that is missing (or no string at all) reads as empty, which no caller takes for paid.
	/// </summary>
	public class Result
	{
		public string resultStatus;
		public string memo;
		public string result;

		public Result (string rawResult)
		{
			resultStatus = GetValue (rawResult, "resultStatus");
			memo = GetValue (rawResult, "memo");
			result = GetValue (rawResult, "result");
		}

		// Parts are split at ';' outside braces: the result part holds the signed order, which may contain ';'.
		static string GetValue (string content, string key)
		{
			if (string.IsNullOrEmpty (content))
				return string.Empty;
			string prefix = key + "={";
			int depth = 0, start = 0;
			for (int i = 0; i <= content.Length; i++) {
				char c = i < content.Length ? content [i] : ';';
				if (c == '{')
					depth++;
				else if (c == '}')
					depth--;
				else if (c == ';' && (depth <= 0 || i == content.Length)) {
					string part = content.Substring (start, i - start);
					start = i + 1;
					if (part.StartsWith (prefix, StringComparison.Ordinal) && part.EndsWith ("}", StringComparison.Ordinal))
						return part.Substring (prefix.Length, part.Length - prefix.Length - 1);
				}
			}
			return string.Empty;
		}
	}
}
