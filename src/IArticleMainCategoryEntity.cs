using System;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Interface mở rộng ArticleEntity để tham chiếu đến một bài viết chỉ quan tâm đến chuyên mục gốc (thông thường ở front-end site)
    /// virtual property - dùng perf hiển thị giao diện
    /// </summary>
    public interface IArticleMainCategoryEntity
    {
        /// <summary>
        /// ID bài viết chuyên mục gốc để tạo URL thân thiện
        /// </summary>
        Guid? MainCategoryId { get; set; }

        /// <summary>
        /// Alias chuyên mục gốc để tạo URL thân thiện
        /// </summary>
        String MainCategoryAlias { get; set; }
    }
}
