/*
 * Setting definition provider for the module, whose Define method registers no settings.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Monitor.Settings
{
    public class MonitorSettingDefinitionProvider: SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
        }
    }
}
