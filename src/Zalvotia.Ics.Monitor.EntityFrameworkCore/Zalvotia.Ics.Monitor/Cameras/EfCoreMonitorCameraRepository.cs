/*
 * Stores and queries MonitorCamera rows through the MonitorDbContext passed to the constructor.
 * InsertAsync adds a camera and saves at once. The two list methods filter on GroupId or ServerId
 * in the database and return every match, or an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Monitor.EntityFrameworkCore;

namespace Zalvotia.Ics.Monitor.Cameras;

public class EfCoreMonitorCameraRepository : IMonitorCameraRepository
{
    private readonly MonitorDbContext _dbContext;

    public EfCoreMonitorCameraRepository(MonitorDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<MonitorCamera> InsertAsync(MonitorCamera entity)
    {
        _dbContext.MonitorCameras.Add(entity);
        // SaveChangesAsync commits every pending change the context tracks, not only this camera.
        await _dbContext.SaveChangesAsync();
        return entity;
    }

    public Task<List<MonitorCamera>> GetListByGroupIdAsync(Guid groupId)
    {
        return _dbContext.MonitorCameras.Where(c => c.GroupId == groupId).ToListAsync();
    }

    public Task<List<MonitorCamera>> GetListByServerIdAsync(Guid serverId)
    {
        return _dbContext.MonitorCameras.Where(c => c.ServerId == serverId).ToListAsync();
    }
}
