// Stand-in for the maker's Infragistics.Win.Design.UltraActionListBase<T>.

using System.ComponentModel;
using System.ComponentModel.Design;

namespace Infragistics.Win.Design
{
	/// <summary>Smart-tag action list over a component's properties.</summary>
	public abstract class UltraActionListBase<T> : DesignerActionList where T : IComponent
	{
		protected UltraActionListBase(T product)
			: base(product) { }

		protected abstract void CreateActionItems(DesignerActionItemCollection actionItems);

		public override DesignerActionItemCollection GetSortedActionItems()
		{
			DesignerActionItemCollection actionItems = new DesignerActionItemCollection();
			this.CreateActionItems(actionItems);
			return actionItems;
		}

		protected string GetCategory(string propertyName)
		{
			return this.GetProperty(propertyName).Category;
		}

		protected string GetDescription(string propertyName)
		{
			return this.GetProperty(propertyName).Description;
		}

		protected TValue GetReferenceTypeValue<TValue>(string propertyName) where TValue : class
		{
			return this.GetProperty(propertyName).GetValue(this.Component) as TValue;
		}

		protected TValue GetValueTypeValue<TValue>(string propertyName) where TValue : struct
		{
			return (TValue)this.GetProperty(propertyName).GetValue(this.Component);
		}

		protected void SetValue(string propertyName, object value)
		{
			this.GetProperty(propertyName).SetValue(this.Component, value);
		}

		private PropertyDescriptor GetProperty(string propertyName)
		{
			return TypeDescriptor.GetProperties(this.Component)[propertyName];
		}
	}
}
