/*
 * Domain-layer ABP module that depends on the DDD and shared monitor modules.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Monitor;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(MonitorDomainSharedModule)
)]
public class MonitorDomainModule : AbpModule
{

}
