// Stand-in for the DevExpress type DevExpress.Utils.Behaviors.BehaviorManager: attaches designer behaviours to controls; held only.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
    }
}
