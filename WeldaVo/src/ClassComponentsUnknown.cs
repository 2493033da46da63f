/*
 * Public component type for nodes handled by ClassComponentsBase alone. Its four refresh overrides
 * perform no work, and createPropertyGrid returns null, so its status and connection columns come
 * only from inherited base class members.
 */
using WeldaVo.MessageControls;
using NornetixDriver;
using System;

namespace WeldaVo
{
    [Serializable]
    public class ClassComponentsUnknown : ClassComponentsBase
    {
        public ClassComponentsUnknown() {
            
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
