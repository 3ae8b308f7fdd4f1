using GALREVAN.ContentService.Entities.Enums;
using System;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Interface ánh xạ cho bảng Storyline (cms_Storyline) trên cơ sở dữ liệu SQL - đối tượng bài viết - tương tác xã hội
    /// </summary>
    public interface ISocialEntity
    {
        /// <summary>
        /// Số lượt like bài viết
        /// </summary>
        Int32 NumberOfLike { get; set; }

        /// <summary>
        /// Số lượt bình luận bài viết
        /// </summary>
        Int32 NumberOfComment { get; set; }

        /// <summary>
        /// Đánh dấu cho bài viết cho phép hay không cho phép sử dụng module bình luận (social)
        /// </summary>
        Int32 CommentAllowed { get; set; }
    }

}
