/*
 * Tests the camera repository against an in-memory SQLite database. xUnit creates a new instance
 * for each test, so each test opens its own connection and builds the schema on it. Each fact
 * inserts three cameras with chosen group and server ids and checks that only the matching ones
 * come back.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalvotia.Ics.Monitor.Emuns;
using Zalvotia.Ics.Monitor.EntityFrameworkCore;

namespace Zalvotia.Ics.Monitor.Cameras;

public class EfCoreMonitorCameraRepositoryTests : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database lives only while this connection stays open. It is opened in
    /// the constructor and closed in Dispose, which discards the data.
    /// </summary>
    private readonly SqliteConnection _connection = new("Data Source=:memory:");
    private readonly EfCoreMonitorCameraRepository _repository;

    public EfCoreMonitorCameraRepositoryTests()
    {
        _connection.Open();
        // The context gets the open connection, not a connection string, so it uses that same
        // in-memory database.
        var dbContext = new MonitorDbContext(new DbContextOptionsBuilder<MonitorDbContext>().UseSqlite(_connection).Options);
        dbContext.Database.EnsureCreated();
        _repository = new EfCoreMonitorCameraRepository(dbContext);
    }

    public void Dispose() => _connection.Dispose();

    private Task<MonitorCamera> InsertAsync(Guid groupId, Guid serverId)
    {
        // All names are null, since only the group and server ids matter to the queries.
        return _repository.InsertAsync(new MonitorCamera(Guid.NewGuid(), null, groupId, null, serverId, null,
            null, MonitorCameraType.Normal, null, null, null, null, null, 0, null, false));
    }

    [Fact]
    public async Task Lists_the_cameras_of_a_group()
    {
        Guid hall = Guid.NewGuid(), server = Guid.NewGuid();
        await InsertAsync(hall, server);
        await InsertAsync(Guid.NewGuid(), server);
        // Two of the three cameras use hall, so the expected count is 2.
        await InsertAsync(hall, server);

        var cameras = await _repository.GetListByGroupIdAsync(hall);

        Assert.Equal(2, cameras.Count);
        Assert.All(cameras, c => Assert.Equal(hall, c.GroupId));
        // An unknown group id gives an empty list, not null.
        Assert.Empty(await _repository.GetListByGroupIdAsync(Guid.NewGuid()));
    }

    [Fact]
    public async Task Lists_the_cameras_of_a_server()
    {
        Guid group = Guid.NewGuid(), server = Guid.NewGuid();
        await InsertAsync(group, server);
        await InsertAsync(group, Guid.NewGuid());
        // Cameras one and three use server, and camera two uses another server, hence 2.
        await InsertAsync(Guid.NewGuid(), server);

        var cameras = await _repository.GetListByServerIdAsync(server);

        Assert.Equal(2, cameras.Count);
        Assert.All(cameras, c => Assert.Equal(server, c.ServerId));
    }
}
