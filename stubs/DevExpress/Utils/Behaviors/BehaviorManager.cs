// Stand-in for the DevExpress control suite (DevExpress.Utils.Behaviors): the behaviour manager holds no
// behaviours here; it only lets the designer code create and initialize it.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
