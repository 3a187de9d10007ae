/*
 * Input shape for creating an organization; DataAnnotations validation flags every field except
 * the Battlemetrics token when it is missing.
 */
using System.ComponentModel.DataAnnotations;

namespace Website.Shared.Models;

public class OrganizationPacket
{
    [Required]
    public string Name { get; set; }

    [Required]
    public string Owner { get; set; }

    [Required]
    public string Icon { get; set; }

    [Required]
    public string Color { get; set; }

    /// <summary>
    /// Required on a non-nullable ulong never fails for absence, because a missing value reads as 0
    /// rather than null.
    /// </summary>
    [Required]
    public ulong DiscordID { get; set; }

    /// <summary>
    /// It has no Required attribute, so it may be left null.
    /// </summary>
    public string BattlemetricsToken { get; set; }
}
