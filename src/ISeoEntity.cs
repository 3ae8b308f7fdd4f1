using GALREVAN.ContentService.Entities.Enums;
using System;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Interface ánh xạ SEO cho bảng Storyline (cms_Storyline) trên cơ sở dữ liệu SQL
    /// </summary>
    public interface ISeoEntity
    {
        /// <summary>
        /// In ArticleEntity these are limited to 255, 150, 400 and 400 characters, in this order.
        /// </summary>
        String SeoUri { get; set; }

        String SeoTitle { get; set; }

        String SeoDescription { get; set; }

        String SeoKeywords { get; set; }
    }
}
