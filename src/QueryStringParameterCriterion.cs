/*
 * Decides visitor-group membership from the request's query string, using the key, condition and
 * value the editor set on the model. Exists only tests that the key is present; any other
 * condition compares the parameter's value with Value, ignoring case under the current culture.
 */
using EPiServer.Personalization.VisitorGroups;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.Web;
using EPiServer.Web.Mvc.VisitorGroups;

namespace CriteriaPack.QueryStringCriterion
{
	[VisitorGroupCriterion(Category = "URL Criteria", Description = "Matches the request to see if it contains a querystring key with the specified value", DisplayName = "QueryString")]
	public class QueryStringParameterCriterion : CriterionBase<QueryStringParameterModel>
	{
		public override bool IsMatch(IPrincipal principal, HttpContextBase httpContext)
		{
			var collection = httpContext.Request.QueryString;
			if (Model.Condition == QueryStringValueCondition.Exists)
				return collection.AllKeys.Contains(Model.Key);
			// Yields null when the key is absent.
			var value = collection[Model.Key];
			// A missing or empty parameter never matches, even when Value is empty.
			return !string.IsNullOrEmpty(value) && string.Equals(value, Model.Value, System.StringComparison.CurrentCultureIgnoreCase);
		}
	}

	public class QueryStringParameterModel : CriterionModelBase
	{
		[Required]
		public string Key { get; set; }

		[DojoWidget(SelectionFactoryType = typeof(EnumSelectionFactory))]
		[Required]
		public QueryStringValueCondition Condition { get; set; }

		public string Value { get; set; }

		public override ICriterionModel Copy()
		{
			// A shallow copy is enough here because every property is a string or an enum.
			return ShallowCopy();
		}
	}

	public enum QueryStringValueCondition
	{
		Exists,
		HasValue
	}
}
