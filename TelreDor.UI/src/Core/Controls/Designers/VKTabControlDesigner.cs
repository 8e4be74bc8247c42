/*
 * Design-time behaviour for VKTabControl. It lets mouse clicks on the tabs of a selected control
 * reach the control, so pages can be switched in the designer. It seeds a new control with two
 * TabPageEX pages and keeps the page collection in step when pages or the control itself are
 * deleted. Initialize caches the control and subscribes to selection and component-removal events,
 * and Dispose detaches them again. Every page change is wrapped in the component change service's
 * changing and changed notifications so the host can record undo and reserialize the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Dotnetrix.Controls;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls.Designers
{
    #region VKTabControlDesigner Class

    internal class VKTabControlDesigner : ParentControlDesigner
    {
        private IComponentChangeService m_ComponentChangeService;
        private IDesignerHost m_DesignerHost;
        private ISelectionService m_SelectionService;
        private VKTabControl MyControl;


        #region Enumerators

        /// <summary>
        /// The values match the Win32 TCHT_ constants. TCHT_ONITEM is the union of the icon and
        /// label bits, 0x0006.
        /// </summary>
        [Flags]
        public enum TCHITTESTFLAGS
        {
            TCHT_NOWHERE = 0x0001,
            TCHT_ONITEMICON = 0x0002,
            TCHT_ONITEMLABEL = 0x0004,
            TCHT_ONITEM = TCHT_ONITEMICON | TCHT_ONITEMLABEL,
        }

        #endregion

        #region Structures

        /// <summary>
        /// Managed mirror of the Win32 hit-test block: a point in client coordinates followed by
        /// the flags field.
        /// </summary>
        public struct TCHITTESTINFO
        {
            public TCHITTESTINFO(int x, int y)
            {
                var pt = new Point(x, y);
                this.pt = pt;
                flags = 0;
            }

            public Point pt;
            public TCHITTESTFLAGS flags;
        }

        #endregion

        #region IDesigner Members

        /// <summary>
        /// Returning true hands the click to the control itself instead of the designer. A
        /// TCM_HITTEST message is built only when this control is the primary selection. The screen
        /// point is converted to client coordinates and sent through the window procedure.
        /// TCM_HITTEST returns the index of the tab under the point, or -1, so a click off the tabs
        /// stays with the designer.
        /// </summary>
        protected override bool GetHitTest(Point point)
        {
            if (SelectionService.PrimarySelection == GetControl(Component))
            {
                //create TCHITTESTINFO structure and set hit test info values.
                var hitTestInfo = new TCHITTESTINFO();
                hitTestInfo.pt = GetControl(Component).PointToClient(point);

                //create message.
                var message = new Message();
                message.HWnd = GetControl(Component).Handle;
                message.Msg = 0x130D; //TCM_HITTEST
                //allocate memory for structure and store pointer in message LParam value.
                var ptr = Marshal.AllocHGlobal(Marshal.SizeOf(hitTestInfo));
                Marshal.StructureToPtr(hitTestInfo, ptr, false);
                message.LParam = ptr;
                //call window procedure
                WndProc(ref message);
                //free allocated memory
                Marshal.FreeHGlobal(ptr);

                if (message.Result.ToInt32() != -1)
                {
                    //designed tab pages must be hit! (no gap!)
                    return (hitTestInfo.flags != TCHITTESTFLAGS.TCHT_NOWHERE);
                }
            }

            return false;
        }

        public override void Initialize(System.ComponentModel.IComponent component)
        {
            // The base call must come first because it sets Component and the service access used
            // by the lookups below.
            base.Initialize(component);

            MyControl = component as VKTabControl;

            var selectionService = SelectionService;
            var componentChangeService = ComponentChangeService;

            // Add Event handlers

            selectionService.SelectionChanged += OnSelectionChanged;
            componentChangeService.ComponentRemoving += OnComponentRemoving;
        }

        protected override void Dispose(bool disposing)
        {
            // Retrieve required services
            var selectionService = (ISelectionService) GetService(typeof (ISelectionService));
            var componentChangeService = (IComponentChangeService) GetService(typeof (IComponentChangeService));

            // Remove event handlers
            selectionService.SelectionChanged -= OnSelectionChanged;
            componentChangeService.ComponentRemoving -= OnComponentRemoving;

            // Call base class dispose
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called whenever host default to VKTabControl
        /// </summary>
        public override void OnSetComponentDefaults()
        {
            // The designer host creates the pages so they get unique names and are sited on the
            // form. Each page's caption starts as its generated name, and the pages are added only
            // when both were created as TabPageEX.
            var tabControl = GetControl(Component) as VKTabControl;

            var tabPage1 = DesignerHost.CreateComponent(typeof (TabPageEX)) as TabPageEX;
            var tabPage2 = DesignerHost.CreateComponent(typeof (TabPageEX)) as TabPageEX;

            if (tabPage1 != null && tabPage2 != null)
            {
                tabPage1.Text = tabPage1.Name;
                tabPage2.Text = tabPage2.Name;

                tabControl.TabPages.AddRange(new TabPage[] {tabPage1, tabPage2});
            }
        }


        #endregion

        #region Event handlers

        private void OnComponentRemoving(object sender, ComponentEventArgs e)
        {
            // Deleting a single page removes it from this control's collection inside a
            // changing/changed pair. Pages that belong to another control are ignored.
            if (e.Component is TabPage)
            {
                //refresh page
                var component = (TabPage) e.Component;

                if (MyControl.TabPages.Contains(component))
                {
                    ComponentChangeService.OnComponentChanging(MyControl, null);
                    MyControl.TabPages.Remove(component);
                    ComponentChangeService.OnComponentChanged(MyControl, null, null, null);
                }
            }

            // Deleting the control itself removes and destroys every page. The loop walks from the
            // last index down so that each removal does not shift the pages still to be visited;
            // with three pages the indices go 2, 1, 0.
            if (e.Component == MyControl)
            {
                //refresh all pages.
                for (var n = MyControl.TabPages.Count - 1; n >= 0; n--)
                {
                    var component = MyControl.TabPages[n];

                    // Remove the TabPage from the tab page collection
                    ComponentChangeService.OnComponentChanging(MyControl, null);
                    MyControl.TabPages.Remove(component);
                    DesignerHost.DestroyComponent(component);
                    ComponentChangeService.OnComponentChanged(MyControl, null, null, null);
                }
            }
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            // Makes the control re-run its selected-index logic whenever the designer selection
            // moves.
            MyControl.PerformSelectedIndexChanged();
        }

        #endregion

        #region Properties

        public override ICollection AssociatedComponents
        {
            // Reporting the pages as associated components makes copy, paste and delete of the
            // control include its pages.
            get { return MyControl.TabPages; }
        }

        public ISelectionService SelectionService
        {
            get
            {
                // The service is looked up once and then cached. If the host returns null, nothing
                // is cached and the lookup repeats on the next access.
                if (m_SelectionService == null)
                {
                    m_SelectionService = (ISelectionService) GetService(typeof (ISelectionService));
                }
                return m_SelectionService;
            }
        }

        public IComponentChangeService ComponentChangeService
        {
            get
            {
                if (m_ComponentChangeService == null)
                {
                    m_ComponentChangeService =
                        (IComponentChangeService) GetService(typeof (IComponentChangeService));
                }
                return m_ComponentChangeService;
            }
        }

        public IDesignerHost DesignerHost
        {
            get
            {
                if (m_DesignerHost == null)
                {
                    m_DesignerHost = (IDesignerHost) GetService(typeof (IDesignerHost));
                }
                return m_DesignerHost;
            }
        }        

		public override SelectionRules SelectionRules
        {
            get
            {
                // If this tabcontrol is set to dock to parent, then disable moving
                // and sizing on the designer
                if (GetControl(Component).Dock == DockStyle.Fill)
                {
                    return SelectionRules.Visible;
                }
                return base.SelectionRules;
            }
        }

        #endregion
    }

    #endregion
}
