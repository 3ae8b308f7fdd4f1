/*
 * Describes one point of interest inside a 360 view, with per-language titles, short texts and
 * bodies plus audio and video lists; ViewObject keeps these in ViewInfos.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.ContentService.Entities
{
    public class ViewInfo
    {
        public Guid Id { get; set; }
        public String Code { get; set; }
        public String Title { get; set; }
        public Position Position { get; set; }

        public List<ViewContent> Titles { get; set; }

        public List<ViewContent> ShortInfos { get; set; }

        public List<ViewContent> Contents { get; set; }

        public List<ViewMedia> Audios { get; set; }
        public List<ViewMedia> Videos { get; set; }

        /// <summary>
        /// Every list starts empty, not null, so items can be added right away.
        /// </summary>
        public ViewInfo(Guid id)
        {
            Id = id;
            Titles = new List<ViewContent>();
            ShortInfos = new List<ViewContent>();
            Contents = new List<ViewContent>();
            Audios = new List<ViewMedia>();
            Videos = new List<ViewMedia>();
        }
    }
}
