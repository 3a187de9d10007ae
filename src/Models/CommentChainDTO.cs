/*
 * Represents a comment tree: each node holds its text, author id, creation time and vote counts,
 * and nests its replies as child nodes.
 */
namespace Website.Shared.Models;

public class CommentChainDTO : IDTO
{
    public string Id { get; set; }
    public DateTime CreatedAt { get; set; }
    public ulong FromUser { get; set; }
    public string Text { get; set; }
    public int Upvotes { get; set; }
    public int Downvotes { get; set; }

    public List<CommentChainDTO> Children { get; set; }
}
