/*
 * Tests the shared static CommentService; each test adds its own comment, and Id -1 stands for an
 * id never stored.
 */
using harmadik_backend_app.Models;
using harmadik_backend_app.Services;
using Xunit;

public class CommentServiceTests
{
    static Comment Added()
    {
        // Id -1 is expected to be overwritten by Add.
        var c = new Comment { Id = -1 };
        CommentService.Add(c);
        return c;
    }

    [Fact]
    public void GetAllListsAdded() => Assert.Contains(Added(), CommentService.GetAll());

    [Fact]
    public void GetFindsByIdOrNull()
    {
        var c = Added();
        Assert.Same(c, CommentService.Get(c.Id));
        Assert.Null(CommentService.Get(-1));
    }

    [Fact]
    public void AddGivesNextIdNeverReused()
    {
        var a = Added();
        CommentService.Delete(a.Id);
        System.Threading.Tasks.Parallel.For(0, 999999, _ => Added());
        // The 999999 parallel adds plus this one follow a, so this id equals a.Id + 1000000 only
        // if no id is skipped or reused under concurrency.
        Assert.Equal(a.Id + 1000000, Added().Id);
    }

    [Fact]
    public void UpdateReplacesKnownIgnoresUnknown()
    {
        // A new object with the same id, so Assert.Same checks replacement, not mutation.
        var c = new Comment { Id = Added().Id, Text = "b" };
        CommentService.Update(c);
        CommentService.Update(new Comment { Id = -1 });
        Assert.Same(c, CommentService.Get(c.Id));
        Assert.Null(CommentService.Get(-1));
    }

    [Fact]
    public void DeleteRemovesKnownIgnoresUnknown()
    {
        var c = Added();
        CommentService.Delete(-1);
        CommentService.Delete(c.Id);
        Assert.Null(CommentService.Get(c.Id));
    }
}
