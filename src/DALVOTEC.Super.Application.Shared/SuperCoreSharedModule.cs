/*
 * An ABP module; in Initialize it registers this assembly's types with ABP's IoC container by the
 * framework's naming and interface conventions.
 */
using Abp.Modules;
using Abp.Reflection.Extensions;

namespace DALVOTEC.Super
{
    public class SuperCoreSharedModule : AbpModule
    {
        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(typeof(SuperCoreSharedModule).GetAssembly());
        }
    }
}
