/*
 * Minimal web API mapping comment CRUD routes onto static CommentService methods.
 */
using harmadik_backend_app.Models;
using harmadik_backend_app.Services;

var app = WebApplication.Create(args);
app.MapGet("/comments", CommentService.GetAll);
// A non-null lookup result gives 200 with the comment; null gives 404.
app.MapGet("/comments/{id}", (int id) => CommentService.Get(id) is { } c ? Results.Ok(c) : Results.NotFound());
app.MapPost("/comments", (Comment c) => { CommentService.Add(c); return c; });
app.MapPut("/comments", CommentService.Update);
app.MapDelete("/comments/{id}", CommentService.Delete);
app.Run();
