/*
 * Ties a user id and a discord id to a list of degrees.
 */
namespace Website.Shared.Models;

public class DegreeDataDTO : IDTO
{
    public string UserID { get; set; }
    public string discordID { get; set; }
    public List<Degrees> Degrees { get; set; }
}
