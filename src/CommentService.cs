using System.Collections.Generic;
using harmadik_backend_app.Models;

namespace harmadik_backend_app.Services
{
    public static partial class CommentService
    {
        /// <summary>
        /// Shared across all requests; taken under the lock on Comments.
        /// </summary>
        private static int nextId = 0;

        /// <summary>
        /// Getter-only; contents mutate, reference never reassigned here.
        /// </summary>
        private static List<Comment> Comments { get; }
    }
}
