/*
 * Builds a new SQLite database file, seeds one server and two groups, inserts three cameras
 * through the EF Core camera repository and prints the camera names it finds by group and by
 * server. Each camera copies its group's and its server's Id and Name, and the two queries filter
 * on those copied ids.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Monitor.Cameras;
using Zalvotia.Ics.Monitor.Emuns;
using Zalvotia.Ics.Monitor.EntityFrameworkCore;
using Zalvotia.Ics.Monitor.Groups;
using Zalvotia.Ics.Monitor.Servers;

using var dbContext = new MonitorDbContext(new DbContextOptionsBuilder<MonitorDbContext>().UseSqlite("Data Source=monitor.db").Options);
// EnsureDeleted drops any monitor.db already on disk, so EnsureCreated builds the schema from the
// current model and the queries see only the rows added below.
dbContext.Database.EnsureDeleted();
dbContext.Database.EnsureCreated();

var server = new MonitorServer(Guid.NewGuid(), null, "Server 1", null, "AppKey", "Secret", null);
var hall = new MonitorGroup(Guid.NewGuid(), null, "Hall", null, null, 1);
var gate = new MonitorGroup(Guid.NewGuid(), null, "Gate", null, null, 2);
dbContext.AddRange(server, hall, gate);
// Server and groups are saved first, so their Id and Name exist before the cameras copy them.
await dbContext.SaveChangesAsync();

var repository = new EfCoreMonitorCameraRepository(dbContext);
foreach (var (group, name) in new[] { (hall, "Hall east"), (hall, "Hall west"), (gate, "Gate") })
{
    await repository.InsertAsync(new MonitorCamera(Guid.NewGuid(), null, group.Id, group.Name, server.Id, server.Name,
        name, MonitorCameraType.Normal, null, null, null, null, null, 0, null, false));
}

// Two cameras belong to Hall, so this prints Hall east and Hall west, in whatever order the query
// returns; the next line lists all three.
Console.WriteLine("Cameras of group Hall: " + string.Join(", ", (await repository.GetListByGroupIdAsync(hall.Id)).Select(c => c.Name)));
Console.WriteLine("Cameras of Server 1: " + string.Join(", ", (await repository.GetListByServerIdAsync(server.Id)).Select(c => c.Name)));
