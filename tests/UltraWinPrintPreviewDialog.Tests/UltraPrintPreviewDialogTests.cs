using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Infragistics.Win.Printing.Tests
{
	public class UltraPrintPreviewDialogTests
	{
		private IDesignerHost host;

		private UltraPrintPreviewDialog Drop()
		{
			DesignSurface surface = new DesignSurface();
			surface.BeginLoad(typeof(Form));
			this.host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			return (UltraPrintPreviewDialog)this.host.CreateComponent(typeof(UltraPrintPreviewDialog));
		}

		[Fact]
		public void DesignHostCreatesTheDesignerWhichSetsManualStartPosition()
		{
			UltraPrintPreviewDialog dialog = this.Drop();

			Assert.IsType<UltraPrintPreviewDialogDesigner>(this.host.GetDesigner(dialog));
			Assert.Equal(FormStartPosition.Manual, dialog.StartPosition);
		}

		[Fact]
		public void SmartTagShowsAndSetsDocumentAndStyle()
		{
			UltraPrintPreviewDialog dialog = this.Drop();
			DesignerActionList list = ((ComponentDesigner)this.host.GetDesigner(dialog)).ActionLists.Cast<DesignerActionList>().Single();
			DesignerActionPropertyItem[] items = list.GetSortedActionItems().Cast<DesignerActionPropertyItem>().ToArray();
			PropertyDescriptor style = TypeDescriptor.GetProperties(dialog)["Style"];

			Assert.Equal(new[] { "Document Document", "Style Style" }, items.Select(i => i.MemberName + " " + i.DisplayName));
			Assert.Equal(style.Category + style.Description, items[1].Category + items[1].Description);

			int changes = 0;
			((IComponentChangeService)this.host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => changes++;
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(list);
			properties["Document"].SetValue(list, new PrintDocument());
			properties["Style"].SetValue(list, ToolbarStyle.Office2003);

			Assert.Equal(2, changes);
			Assert.Equal(ToolbarStyle.Office2003, dialog.Style);
			Assert.Same(dialog.Document, properties["Document"].GetValue(list));
		}
	}
}
