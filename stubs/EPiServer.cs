// Stand-in for EPiServer CMS, the host: only what the criterion uses.
using System;
using System.Security.Principal;
using System.Web;

namespace EPiServer.Personalization.VisitorGroups
{
	public interface ICriterionModel
	{
		ICriterionModel Copy();
	}

	public abstract class CriterionModelBase : ICriterionModel
	{
		public abstract ICriterionModel Copy();

		protected ICriterionModel ShallowCopy()
		{
			return (ICriterionModel)MemberwiseClone();
		}
	}

	/// <summary>
	/// Unlike EPiServer, which constrains T to an ICriterionModel class, this stub accepts any T.
	/// </summary>
	public abstract class CriterionBase<T>
	{
		public T Model { get; set; }

		public abstract bool IsMatch(IPrincipal principal, HttpContextBase httpContext);
	}

	public class VisitorGroupCriterionAttribute : Attribute
	{
		public string Category { get; set; }
		public string Description { get; set; }
		public string DisplayName { get; set; }
	}

	public class EnumSelectionFactory
	{
	}
}

namespace EPiServer.Web.Mvc.VisitorGroups
{
	public class DojoWidgetAttribute : Attribute
	{
		public Type SelectionFactoryType { get; set; }
	}
}
