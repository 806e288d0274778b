/*
 * Registers this assembly's types with the ABP dependency container by convention, after the
 * shared core module it depends on has been set up.
 */
using Abp.Modules;
using Abp.Reflection.Extensions;
using DALVOTEC.Super;

namespace DALVOTEC.Super
{
    [DependsOn(typeof(SuperCoreSharedModule))]
    public class SuperApplicationSharedModule : AbpModule
    {
        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(typeof(SuperApplicationSharedModule).GetAssembly());
        }
    }
}
