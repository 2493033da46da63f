/*
 * Public component type derived from ClassComponentsBase. Its driver, ModBus, service-parameter
 * and error refresh overrides are empty, and createPropertyGrid returns null, so only inherited
 * members provide its values and columns.
 */
using WeldaVo.MessageControls;
using NornetixDriver;
using System;
using System.Windows.Forms;

namespace WeldaVo
{
    [Serializable]
    public class ClassComponentsBmb : ClassComponentsBase
    {
        public ClassComponentsBmb() {
            
        }
        protected override void getDriverValues()
        {
            
        }

        protected override void refreshModBusParams()
        {
            

           

        }
        protected override void refreshServiceParams()
        {
            

            
        }

        protected override void refreshErrors()
        {
            
        }
        public override object createPropertyGrid()
        {
            return null;
        }
    }
}
