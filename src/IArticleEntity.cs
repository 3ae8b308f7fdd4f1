using GALREVAN.ContentService.Entities.Enums;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Interface ánh xạ cho bảng Storyline (cms_Storyline) trên cơ sở dữ liệu SQL
    /// </summary>
    public interface IArticleEntity
    {
        /// <summary>
        /// Loại bài viết
        /// </summary>
        Int32? StorylineType { get; set; }

        /// <summary>
        /// Tiêu đề bài viết
        /// </summary>
        String Title { get; set; }

        /// <summary>
        /// Tiêu đề bài viết ko dấu (bỏ dấu tiếng việt)
        /// </summary>
        String TitleWithoutVietnameseCharacter { get; set; }

        /// <summary>
        /// Tiêu đề phụ (phụ đề) bài viết nếu có
        /// </summary>
        String SubTitle { get; set; }

        /// <summary>
        /// Tóm tắt nội dung bài viết
        /// </summary>
        String Lead { get; set; }

        /// <summary>
        /// Nội dung chi tiết bài viết dạng HTML
        /// </summary>
        String ArticleContent { get; set; }

        /// <summary>
        /// Đường dẫn đến file ảnh đại diện cho bài viết
        /// </summary>
        String ImageUrl { get; set; }

        /// <summary>
        /// Tiêu đề ảnh đại diện của bài viết
        /// </summary>
        String ImageTitle { get; set; }

        /// <summary>
        /// Tiêu đề không dấu của ảnh đại diện bài viết
        /// </summary>
        String ImageTitleWithoutVietnameseCharacter { get; set; }

        /// <summary>
        /// Mô tả ngắn ảnh đại diện bài viết
        /// </summary>
        String ImageTitleDescription { get; set; }

        /// <summary>
        /// Danh sách các ảnh thu nhỏ của ảnh đại diện bài viết
        /// Có dạng file ngăn cách nhau bởi dấu ;
        /// </summary>
        String ImageThumb { get; set; }

        /// <summary>
        /// Định nghĩa loại bài viết
        /// </summary>
        ArticleContentType ContentTypeObj { get; set; }

        /// <summary>
        /// Định nghĩa loại bài viết
        /// </summary>
        Byte ContentType { get; set; }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn kiểu bài viết truyền hình trực tiếp (Live Show)
        /// </summary>
        Int32 IsLiveShow { get; set; }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn kiểu bài viết ảnh (có ảnh minh họa hoặc nội dung là ảnh)
        /// </summary>
        Int32 HasImage { get; set; }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn kiểu bài viết video (có video minh họa hoặc nội dung là video)
        /// </summary>
        Int32 HasVideo { get; set; }

        /// <summary>
        /// Ko dùng kể từ phiên bản v1.1.3 -> sử dụng AudioObjs thay vào
        /// </summary>
        String Audio { get; set; }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn chế độ hẹn giờ tự động xóa khi hết hạn
        /// </summary>
        Int32 HasTimer { get; set; }

        /// <summary>
        /// Ngôn ngữ gốc viết tin bài
        /// 1: Tiếng Anh
        /// </summary>
        [Obsolete]
        Int32? Ngon_ngu { get; set; }

        /// <summary>
        /// Text language of the article, replacing the numeric Ngon_ngu.
        /// </summary>
        String Language { get; set; }

        /// <summary>
        /// Đường dẫn tương đối trên website
        /// </summary>
        String URI { get; set; }

        /// <summary>
        /// True: Đã xuất bản, False: Chưa xuất bản, Null: Chưa xuất bản
        /// </summary>
        Boolean? IsPublished { get; set; }

        /// <summary>
        /// Thời gian xuất bản (lên mạng)
        /// </summary>
        DateTime? PublishOnDate { get; set; }

        /// <summary>
        /// Thời gian bắt đầu sử dụng cho bài viết
        /// </summary>
        DateTime? StartDate { get; set; }

        /// <summary>
        /// Thời gian kết thúc sử dụng cho bài viết
        /// </summary>
        DateTime? EndDate { get; set; }

        /// <summary>
        /// Trạng thái bài viết, hiện tại chỉ lưu tạm thời trên ES không lưu trên SQL
        /// </summary>
        ArticleStatus Status { get; set; }

        /// <summary>
        /// 0 - Undefined
        /// 1 - Draft
        /// 2 - Editorial
        /// 8 - Ready
        /// 64 - Published
        /// 128 - Deleted
        /// </summary>
        Int32? DisplayStatus { get; set; }

        /// <summary>
        /// Mã truy ngược nếu dữ liệu được migration từ NosqlDB hoặc các DBs khác
        /// </summary>
        String MigrationID { get; set; }

        /// <summary>
        /// Bài viết có đính kèm (file) hay không
        /// </summary>
        Int32? HasAttachment { get; set; }

        /// <summary>
        /// Cách format render bài viết ra HTML
        /// 1: Xuống dòng dùng thẻ BR
        /// 2: Xuống dòng dùng thẻ DIV
        /// 3: Xuống dòng dùng thẻ P
        /// </summary>
        Int32? LayoutRenderType { get; set; }

        /// <summary>
        /// Số lượng từ
        /// </summary>
        Int32? WordCount { get; set; }

        /// <summary>
        /// Số lượng ảnh
        /// </summary>
        Int32? ImageCount { get; set; }
        /// <summary>
        /// Số lượng Video
        /// </summary>
        Int32? VideoCount { get; set; }
        /// <summary>
        /// Số lượng Album
        /// </summary>
        Int32? AlbumCount { get; set; }
        /// <summary>
        /// Số lượng Playlist
        /// </summary>
        Int32? PlaylistCount { get; set; }

        /// <summary>
        /// Số lượng ràng buộc (liên kết)
        /// </summary>
        Int32 ConstraintCount { get; set; }

        /// <summary>
        /// Trạng thái bài viết bị xóa hay không - mục đích phân biệt bài viết bị xóa mà chưa dọn trên DB
        /// </summary>
        Boolean? IsDeleted { get; set; }
    }
}
