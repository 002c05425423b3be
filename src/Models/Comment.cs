/*
 * Data shape of a comment: integer id plus optional, nullable text.
 */
namespace harmadik_backend_app.Models;

public class Comment
{
    public int Id { get; set; }
    public string? Text { get; set; }
}
