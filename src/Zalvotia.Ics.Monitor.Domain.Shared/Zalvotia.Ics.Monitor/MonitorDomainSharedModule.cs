/*
 * Declares an empty ABP module for the shared domain layer, with no dependencies and no
 * configuration.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Monitor;

public class MonitorDomainSharedModule : AbpModule
{

}
