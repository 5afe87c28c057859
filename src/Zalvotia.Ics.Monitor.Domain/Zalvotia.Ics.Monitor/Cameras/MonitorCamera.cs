/*
 * Persisted camera record, audited and soft-deletable through its base class and scoped to a
 * tenant by TenantId, where null means a host-level record. It points at its group and server by
 * id and also keeps their names as separate strings, so renaming a group or server elsewhere
 * leaves these copies unchanged unless they are set here too. The public constructor fills every
 * property at once; the protected one is for the persistence layer.
 */
using Zalvotia.Ics.Monitor.Emuns;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Monitor.Cameras;

public class MonitorCamera : FullAuditedEntity<Guid>, IMultiTenant

{

    public Guid? TenantId { get; set; }
    public Guid GroupId { get; set; }
    public string GroupName { get; set; }
    public Guid ServerId { get; set; }
    public string ServerName { get; set; }
    public string Name { get; set; }
    public MonitorCameraType Type { get; set; }
    public string DeviceSerial { get; set; }
    public string ChannelNo { get; set; }
    public string ValidCode { get; set; }
    public string Remark { get; set; }
    public string AsyncId { get; set; }
    public int Index { get; set; }
    /// <summary>
    /// 位置
    /// </summary>
    public string Position { get; set; }
    /// <summary>
    /// 是否为ai摄像头
    /// </summary>
    public bool IsAI { get; set; }
    protected MonitorCamera()
    {

    }
    /// <summary>
    /// Accepts every value as given without checks, so null strings, empty ids and duplicate Index
    /// values pass through unchanged.
    /// </summary>
    public MonitorCamera(Guid id,
        Guid? tenantId,
        Guid groupId,
        string groupName,
        Guid serverId, string serverName,
        string name, MonitorCameraType type,
        string deviceSerial,
        string channelNo,
        string validCode,
        string remark,
        string asyncId,
        int index,
        string position,
        bool isAI) : base(id)
    {

        TenantId = tenantId;
        GroupId = groupId;
        GroupName = groupName;
        ServerId = serverId;
        ServerName = serverName;
        Name = name;
        Type = type;
        DeviceSerial = deviceSerial;
        ChannelNo = channelNo;
        ValidCode = validCode;
        Remark = remark;
        AsyncId = asyncId;
        Index = index;
        Position = position;
        IsAI = isAI;
    }
}
