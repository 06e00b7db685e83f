// The host's part: Example QUERY KEY [VALUE] prints whether that query string matches.
using System;
using System.Web;
using CriteriaPack.QueryStringCriterion;

namespace CriteriaPack.Example
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			// Without a third argument the value is null, which asks for a presence check; fewer
			// than two arguments throws IndexOutOfRangeException.
			Console.WriteLine(IsMatch(args[0], args[1], args.Length > 2 ? args[2] : null));
		}

		public static bool IsMatch(string query, string key, string value)
		{
			// A null value selects Exists; any other value, even an empty one, selects HasValue.
			var model = new QueryStringParameterModel { Key = key, Value = value, Condition = value == null ? QueryStringValueCondition.Exists : QueryStringValueCondition.HasValue };
			// Places the query string on an in-memory request for the site root.
			var context = new HttpContext(new HttpRequest("", "http://localhost/", query), new HttpResponse(null));
			return new QueryStringParameterCriterion { Model = model }.IsMatch(null, new HttpContextWrapper(context));
		}
	}
}
