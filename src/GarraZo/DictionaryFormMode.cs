/*
 * Six dictionary views: organisms, antibiotics and answer replacements, each in a global and a
 * custom form. Every Description text equals the matching LiteDB collection name used by DbTools.
 */
namespace GarraZo
{
    public enum DictionaryFormMode
    {
        [System.ComponentModel.Description(@"GlobalOrg")]
        GlobalOrg,
        
        [System.ComponentModel.Description(@"GlobalAb")]
        GlobalAb,
        
        [System.ComponentModel.Description(@"GlobalAbReplace")]
        GlobalAbReplace,
        
        [System.ComponentModel.Description(@"CustomOrg")]
        CustomOrg,
        
        [System.ComponentModel.Description(@"CustomAb")]
        CustomAb,
        
        [System.ComponentModel.Description(@"CustomAbReplace")]
        CustomAbReplace,
    }
}
