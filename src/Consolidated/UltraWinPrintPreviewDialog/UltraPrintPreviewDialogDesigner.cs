#region Namespaces

using System.Text;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Printing;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Design;
using Infragistics.Shared;

#endregion // Namespaces

namespace Infragistics.Win.Printing
{
    /// <summary>
    /// Designer class for <see cref="UltraPrintPreviewDialog"/>.
    /// </summary>
    public class UltraPrintPreviewDialogDesigner : UltraComponentDesigner
    {
        #region Private Vars

        /// <summary>
        /// Built lazily on first read of ActionLists and then reused, so every caller gets the same
        /// collection instance.
        /// </summary>
        private DesignerActionListCollection actionLists;

        #endregion // Private Vars

        #region Base Methods and Properties

        #region Initialize(IComponent)

        /// <summary>
        /// Initializes the designer with the specified component.
        /// </summary>
        /// <param name="component">The <see cref="IComponent"/> to associate with this <see cref="UltraPrintPreviewDialogDesigner"/>.</param>
        public override void Initialize(IComponent component)
        {
            // This is a modal form, intended to be shown using ShowDialog.
            // Setting the start position to manual lets you specify the owner
            // if you call Show (and use CenterParent).
            // It shouldn't affect ShowDialog except for who the owner is.
            UltraPrintPreviewDialog ultraPreview = component as UltraPrintPreviewDialog;

            // Designers can be attached to components of other types, so the start position is set
            // only when the cast succeeds; otherwise it is skipped without error.
            if (null != ultraPreview) 
                ultraPreview.StartPosition = FormStartPosition.Manual;

            // Runs for every component, whether or not the cast above succeeded.
            base.Initialize(component);
        }

        #endregion // Initialize(IComponent)

        #region ActionLists

        /// <summary>
        /// Gets the collection of <see cref="DesignerActionList"/> items created by the component designer.
        /// </summary>
        /// <remarks>
        /// <seealso cref="DesignerActionListCollection"/>
        /// <seealso cref="UltraPrintPreviewDialogActionList"/>
        /// </remarks>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Only the first access creates the list; later accesses return the cached one
                // without rebuilding.
                if (null == this.actionLists)
                {
                    this.actionLists = new DesignerActionListCollection();
                    // The "as" cast yields null when the designed component is not an
                    // UltraPrintPreviewDialog, and that null is passed to the action list
                    // unchanged.
                    this.actionLists.Add(
                        new UltraPrintPreviewDialogActionList(this.Component as UltraPrintPreviewDialog));
                }

                return this.actionLists;
            }
        }

        #endregion //ActionLists

        #endregion // Base Methods and Properties

        #region UltraPrintPreviewDialogActionList

        /// <summary>
        /// Provides a collection of designer smart tag PropertyItem objects used to customize the properties of a control and the behavior of any associated designer.
        /// </summary>
        /// <remarks>
        /// <seealso cref="DesignerActionListCollection"/>
        /// <seealso cref="UltraPrintPreviewDialogDesigner"/>
        /// <seealso cref="UltraPrintPreviewDialogDesigner.ActionLists"/>
        /// <seealso cref="DesignerActionPropertyItem"/>
        /// </remarks>
        public class UltraPrintPreviewDialogActionList : UltraActionListBase<UltraPrintPreviewDialog>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="UltraPrintPreviewDialogActionList"/> class.
            /// </summary>
            /// <param name="product">The product associated with the instance of this <see cref="UltraPrintPreviewDialogActionList"/></param>
            /// <remarks>
            /// <seealso cref="UltraPrintPreviewDialogActionList"/>
            /// </remarks>
            public UltraPrintPreviewDialogActionList(UltraPrintPreviewDialog product)
                : base(product) { }

            #region CreateActionItems

            /// <summary>
            /// Calls into the ActionList to generate all items to be shown in the <see cref="DesignerActionListCollection"/>.
            /// </summary>
            /// <param name="actionItems"><see cref="DesignerActionItemCollection"/> to which all <see cref="DesignerActionItem"/> items should be added.</param>
            protected override void CreateActionItems(DesignerActionItemCollection actionItems)
            {
                // DesignerActionPropertyItem binds to a property of this action list by name, so
                // "Document" and "Style" must match the property names declared below. The smart
                // tag panel shows items in the order they are added here.
                actionItems.Add(new DesignerActionPropertyItem("Document", SR.GetString("UltraPrintPreviewDialogActionList_P_Document_DisplayName"),
                    this.GetCategory("Document"), this.GetDescription("Document")));

                actionItems.Add(new DesignerActionPropertyItem("Style", SR.GetString("UltraPrintPreviewDialogActionList_P_Style_DisplayName"),
                    this.GetCategory("Style"), this.GetDescription("Style")));
            }

            #endregion CreateActionItems

            #region Properties

            #region Document

            /// <summary>
            /// Accessor for <see cref="UltraPrintPreviewDialog.Document"/>
            /// </summary>
            /// <remarks>
            /// <seealso cref="UltraPrintPreviewDialog.Document"/>
            /// <seealso cref="UltraPrintPreviewDialogActionList"/>
            /// </remarks>
            public PrintDocument Document
            {
                // PrintDocument is a reference type, so it is read through the reference-type
                // getter; Style below is an enum and uses the value-type getter.
                get { return GetReferenceTypeValue<PrintDocument>("Document"); }
                set { SetValue("Document", value); }
            }

            #endregion // Document

            #region Style

            /// <summary>
            /// Accessor for <see cref="UltraPrintPreviewDialog.Style"/>
            /// </summary>
            /// <remarks>
            /// <seealso cref="UltraPrintPreviewDialog.Style"/>
            /// <seealso cref="UltraPrintPreviewDialogActionList"/>
            /// </remarks>
            public ToolbarStyle Style
            {
                // ToolbarStyle is a value type, so the value-type getter is used here rather than
                // the reference-type one.
                get { return GetValueTypeValue<ToolbarStyle>("Style"); }
                set { SetValue("Style", value); }
            }

            #endregion // Style

            #endregion // Properties        

        }
        #endregion // UltraPrintPreviewDialogActionList
    }
}
