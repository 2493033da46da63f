/*
 * Component type based on ClassComponentsBase. Its overrides of the driver, ModBus,
 * service-parameter and error refresh hooks have empty bodies, and createPropertyGrid returns
 * null, so the inherited members supply everything it shows.
 */
using WeldaVo.MessageControls;
using NornetixDriver;
using System;

namespace WeldaVo
{
    [Serializable]
    class ClassComponentsAcb : ClassComponentsBase
    {
        public ClassComponentsAcb()
        {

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
