/*
 * Describes one audio or video file in a given language, held by a ViewInfo in its Audios or
 * Videos list.
 */
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.ContentService.Entities
{
    public class ViewMedia : ILanguageEntity
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Only the id is set here; the other fields stay null.
        /// </summary>
        public ViewMedia(Guid id)
        {
            Id = id;
        }

        [MaxLength(10)]
        public String LanguageCode { get; set; }

        public String FileUrl { get; set; }

        public String Content { get; set; }

        public String Labels { get; set; }

        public String MoreInfo { get; set; }
    }
}
