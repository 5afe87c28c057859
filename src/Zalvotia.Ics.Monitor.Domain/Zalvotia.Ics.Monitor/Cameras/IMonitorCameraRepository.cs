/*
 * Repository contract for camera entities, adding lookups that return every camera tied to one
 * group or to one server.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Monitor.Cameras;

public interface IMonitorCameraRepository:IRepository<MonitorCamera,Guid>
{
    Task<List<MonitorCamera>> GetListByGroupIdAsync(Guid groupId);
    Task<List<MonitorCamera>> GetListByServerIdAsync(Guid serverId);
}
