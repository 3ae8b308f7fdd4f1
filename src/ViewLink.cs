/*
 * Marks a link from one view to another at a Position, kept by ViewObject in ViewLinks.
 */
using System;

namespace GALREVAN.ContentService.Entities
{
    public class ViewLink
    {
        public ViewLink(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; set; }

        public String Code { get; set; }

        public String Title { get; set; }

        public Position Position { get; set; }
    }
}
