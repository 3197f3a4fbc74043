namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : Crestron.Logos.SplusObjects.SplusObject
    {
        public UserModuleClass_PELRIREL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) { }
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base (__caller__ ) { }
        }
    }
    
}
