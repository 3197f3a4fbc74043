/*
 * Holds one record of three fixed-capacity ASCII strings and two ushort numbers as an S+
 * structure. The attributes number the fields 0 to 4 in declaration order, and the constructor
 * allocates every string against the owning module.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_PELRIREL
{
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class STRUCT_HISTORY : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString COMMAND;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString FILTERS;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString DESCRIPTION;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort CONTEXT = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, false)]
        public ushort PAGE = 0;
        /// <summary>
        /// The capacities are 256, 1024 and 256 characters. They match the module's
        /// COMMAND__DOLLAR__ input, GSFILTERS and GSFILTERSDESC, so values copied between them keep
        /// their full length.
        /// </summary>
        public STRUCT_HISTORY(SplusObject __caller__, bool bIsStructureVolatile) : base(__caller__, bIsStructureVolatile) { COMMAND = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)256, Owner ); FILTERS = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)1024, Owner ); DESCRIPTION = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)256, Owner ); } 
    }
    
}
