/*
 * A Visual Studio designer for GridCrossComponent. It offers a blank verb and two labelled verbs,
 * both wired to OnDefStandardViewHandle. When the design surface's root is a Form, it hooks the
 * form's Load event so that the component's SizeCross manager is refreshed. The manager is created
 * lazily if none was injected.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    public sealed class GridCrossDesigner : ComponentDesigner
    {
        public GridCrossComponent CurrentComponent
        {
            get { return (GridCrossComponent)Component; }
        }
        public override DesignerVerbCollection Verbs
        {
            get
            {
                // A new verb collection is built on every read of Verbs.
                DesignerVerb[] _verbs = new DesignerVerb[]{
                         new DesignerVerb(String.Empty,null),
                         new DesignerVerb("设置为:明细视图",new System.EventHandler(this.OnDefStandardViewHandle)),
                         new DesignerVerb("设置为:横排视图",new System.EventHandler(this.OnDefStandardViewHandle))
                         };
                return new DesignerVerbCollection(_verbs);
            }
        }
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));

            // The Load hook is attached only when the designed root component is a Form.
            if (host.RootComponent as Form != null)
            {
                Form form = (Form)host.RootComponent;
                form.Load += new EventHandler(OnhostForm_Load);
            }
        }

        void OnhostForm_Load(object sender, EventArgs e)
        {
            // Accessing SizeCross creates a default manager if none is set, so Refresh always has
            // an instance to run on.
            CurrentComponent.SizeCross.Refresh();
        }

        private void OnDefStandardViewHandle(object sender, EventArgs e)
        {
           
        }

        private void OnDefCrossViewHandle(object sender, EventArgs e)
        {
           
        }
    }
}
