using System;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Interface ánh xạ cho bảng Storyline (cms_Storyline) trên cơ sở dữ liệu SQL - đối tượng bài viết - thống kê truy cập
    /// </summary>
    public interface IVisitAnalysisEntity
    {
        /// <summary>
        /// Số lượt xem bài viết
        /// </summary>
        Int32? NumberOfVisited { get; set; }

        /// <summary>
        /// Số lượt tải
        /// </summary>
        Int32? NumberOfDownload { get; set; }

        /// <summary>
        /// Số lượt xem từ mobile
        /// </summary>
        Int32? NumberOfMobileVisited { get; set; }
    }
}
