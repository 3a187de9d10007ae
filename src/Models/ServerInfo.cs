/*
 * Describes one game server: its identity, address and port, live population counts, connection
 * state, anti-team settings and overrides. Newtonsoft.Json builds it through the empty constructor
 * marked with JsonConstructor and then fills properties through their setters. Code that builds it
 * directly can use the full constructor, which copies each argument into the matching property.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Website.Shared.Configuration;

namespace Website.Shared.Models;

public class ServerInfo
{
    public string Name { get; set; }

    public Guid ServerID { get; set; }

    public int PublicID { get; set; }

    public string Address { get; set; }

    public int Port { get; set; }

    public int Players { get; set; }

    public int MaxPlayers { get; set; }

    public int Queue { get; set; }

    public int Joining { get; set; }

    public bool Connected { get; set; }

    public Guid AntiteamConfig { get; set; }

    /// <summary>
    /// This default and the group limit of 2 below apply only through the empty constructor; the
    /// full constructor replaces both with its arguments.
    /// </summary>
    public bool AntiteamEnabled { get; set; } = false;

    public int AntiteamGrouplimit { get; set; } = 2;

    public Override Overrides { get; set; }

    /// <summary>
    /// The attribute makes Newtonsoft.Json pick this empty constructor over the parameterized one,
    /// so JSON values arrive through property setters.
    /// </summary>
    [JsonConstructor]
    public ServerInfo()
    {
        
    }

    /// <summary>
    /// Parameters are in a different order from the properties (ServerID and PublicID come before
    /// Name), so positional callers must follow this signature, not the property list.
    /// </summary>
    public ServerInfo(Guid ServerIDIn, int PublicIDIn, string NameIn, string AddressIn, int PortIn, int PlayersIn, int MaxPlayersIn, int QueueIn, int JoiningIn, bool ConnectedIn, Override OverridesIn, Guid AntiteamConfigIn, bool antiteamEnabledIn, int groupLimitIn)
    {
        Name = NameIn;
        ServerID = ServerIDIn;
        PublicID = PublicIDIn;
        Address = AddressIn;
        Port = PortIn;
        Players = PlayersIn;
        MaxPlayers = MaxPlayersIn;
        Queue = QueueIn;
        Joining = JoiningIn;
        Connected = ConnectedIn;
        Overrides = OverridesIn;
        AntiteamConfig = AntiteamConfigIn;
        AntiteamEnabled = antiteamEnabledIn;
        AntiteamGrouplimit = groupLimitIn;
    }
}
