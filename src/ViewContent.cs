/*
 * Holds one language's text, which PlaceInfo keeps in lists stored as JSON through ShortInfosJson
 * and ContentsJson.
 */
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.ContentService.Entities
{
    public class ViewContent : ILanguageEntity
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Only the id is set here.
        /// </summary>
        public ViewContent(Guid id)
        {
            Id = id;
        }

        [MaxLength(10)]
        public String LanguageCode { get; set; }

        public String Content { get; set; }
    }
}
