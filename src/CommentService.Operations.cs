/*
 * Holds comments in one shared in-memory list, locking on that list to find, add, delete or
 * replace them by id; Add numbers each new comment from nextId.
 */
namespace harmadik_backend_app.Services;

using System.Collections.Generic;
using System.Linq;
using harmadik_backend_app.Models;
public static partial class CommentService
{
    static CommentService() => Comments = new List<Comment>();
    
    public static List<Comment> GetAll() => Comments;

    public static Comment? Get(int id) { lock (Comments) return Comments.FirstOrDefault(p => p.Id == id); }
    
    public static void Add(Comment comment)
    {
        lock (Comments)
        {
            comment.Id = nextId++;
            Comments.Add(comment);
        }
    }

    public static void Delete(int id)
    {
        lock (Comments)
        {
            // Get takes the same lock again, which is reentrant for this thread, so it does not
            // deadlock.
            Comment? c = Get(id);
            if(c is null)
            return;

            Comments.Remove(c);
        }
    }

    public static void Update(Comment comment)
    {
        lock (Comments)
        {
            int index = Comments.FindIndex(p => p.Id == comment.Id);
            // An unknown id is ignored and nothing is replaced.
            if (index == -1)
            return;

            Comments[index] = comment;
        }
    }
}
