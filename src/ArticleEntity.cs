using GALREVAN.ContentService.Entities.Enums;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Entity ánh xạ với bảng Storyline (cms_Storyline) trên cơ sở dữ liệu SQL
    /// </summary>
    [Table("cms_Storyline")]
    public class ArticleEntity : BaseMetadataContentObjsEntity, IIdEntity, IBaseEntity, IApplicationEntity, IImageEntity, IMetadataContent, IMetadataContentObjs, IACLBaseEntity, ILabelObjectsEntity, IRelationEntity,
            IArticleEntity, ISocialEntity, IVisitAnalysisEntity, IArticleMainCategoryEntity, ISeoEntity

    {
        /// <summary>
        /// Mã duy nhất của bản ghi bài viết
        /// </summary>
        [Key]
        [Column("StorylineID")]
        public Guid Id { get; set; }

        /// <summary>
        /// Loại bài viết
        /// </summary>
        public Int32? StorylineType { get; set; }

        /// <summary>
        /// Tiêu đề bài viết
        /// </summary>
        [Column("Tieu_de")]
        public String Title { get; set; }

        /// <summary>
        /// Tiêu đề bài viết ko dấu (bỏ dấu tiếng việt)
        /// </summary>
        [Column("Tieu_de_ko_dau")]
        public String TitleWithoutVietnameseCharacter { get; set; }

        /// <summary>
        /// Tiêu đề phụ (phụ đề) bài viết nếu có
        /// </summary>
        [Column("Tieu_de_phu")]
        public String SubTitle { get; set; }

        /// <summary>
        /// Tóm tắt nội dung bài viết
        /// </summary>
        [Column("Tom_tat_noi_dung")]
        public String Lead { get; set; }

        /// <summary>
        /// Nội dung chi tiết bài viết dạng HTML
        /// </summary>
        public String ArticleContent { get; set; }

        /// <summary>
        /// Đường dẫn đến file ảnh đại diện cho bài viết
        /// </summary>
        [Column("Duong_dan_anh_dai_dien")]
        public String ImageUrl { get; set; }

        /// <summary>
        /// Tiêu đề ảnh đại diện của bài viết
        /// </summary>
        [Column("Tieu_de_anh")]
        public String ImageTitle { get; set; }

        /// <summary>
        /// Tiêu đề không dấu của ảnh đại diện bài viết
        /// </summary>
        [Column("Tieu_de_anh_ko_dau")]
        public String ImageTitleWithoutVietnameseCharacter { get; set; }

        /// <summary>
        /// Mô tả ngắn ảnh đại diện bài viết
        /// </summary>
        [Column("Tom_tat_anh_dai_dien")]
        public String ImageTitleDescription { get; set; }

        /// <summary>
        /// Danh sách các ảnh thu nhỏ của ảnh đại diện bài viết
        /// Có dạng file ngăn cách nhau bởi dấu ;
        /// </summary>
        public String ImageThumb { get; set; }

        /// <summary>
        /// Định nghĩa loại bài viết
        /// </summary>
        [NotMapped]
        public ArticleContentType ContentTypeObj { get; set; }

        /// <summary>
        /// Định nghĩa loại bài viết
        /// </summary>
        public Byte ContentType
        {
            // The byte cast fits every listed type, since the largest value is 128.
            get { return (Byte)ContentTypeObj; }
            set
            {
                // Casting a number to an enum never checks it against the listed names, so an
                // unlisted byte is kept as its raw value.
                try
                {
                    ContentTypeObj = (ArticleContentType)value;
                }
                catch (Exception)
                {
                    ContentTypeObj = ArticleContentType.Undefined;
                }
            }
        }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn kiểu bài viết truyền hình trực tiếp (Live Show)
        /// </summary>
        [Column("Truc_tiep")]
        public Int32 IsLiveShow { get; set; }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn kiểu bài viết ảnh (có ảnh minh họa hoặc nội dung là ảnh)
        /// </summary>
        [Column("Co_anh")]
        public Int32 HasImage { get; set; }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn kiểu bài viết video (có video minh họa hoặc nội dung là video)
        /// </summary>
        [Column("Co_video")]
        public Int32 HasVideo { get; set; }

        /// <summary>
        /// Ko dùng kể từ phiên bản v1.1.3 -> sử dụng AudioObjs thay vào
        /// </summary>
        public String Audio { get; set; }

        /// <summary>
        /// 1 hoặc 0 (true/false) - đã lựa chọn hoặc chưa lựa chọn chế độ hẹn giờ tự động xóa khi hết hạn
        /// </summary>
        [Column("Co_hen_gio")]
        public Int32 HasTimer { get; set; }

        /// <summary>
        /// Số lượt like bài viết
        /// </summary>
        [Column("So_luong_like")]
        public Int32 NumberOfLike { get; set; }

        /// <summary>
        /// Số lượt bình luận bài viết
        /// </summary>
        [Column("So_luong_comment")]
        public Int32 NumberOfComment { get; set; }

        /// <summary>
        /// Đánh dấu cho bài viết cho phép hay không cho phép sử dụng module bình luận (social)
        /// </summary>
        [Column("Cho_phep_comment")]
        public Int32 CommentAllowed { get; set; }

        /// <summary>
        /// Tác giả bài viết
        /// </summary>
        [Column("Tac_gia")]
        public String Author { get; set; }

        /// <summary>
        /// Bút danh (chữ kí) bài viết
        /// </summary>
        [Column("But_danh")]
        public String Pseudonym { get; set; }

        /// <summary>
        /// Nguồn thông tin đăng tin hoặc nguồn thông tin trích dẫn bài viết
        /// </summary>
        [Column("Nguon_thong_tin")]
        [StringLength(255)]
        public String Source { get; set; }

        /// <summary>
        /// Đường dẫn nguồn tin
        /// </summary>
        [Column("LinkChanBai")]
        [StringLength(255)]
        public String SourceUrl { get; set; }

        /// <summary>
        /// Số lượt xem bài viết
        /// </summary>
        [Column("So_lan_xem")]
        public Int32? NumberOfVisited { get; set; }

        /// <summary>
        /// Số lượt tải
        /// </summary>
        [Column("So_lan_down")]
        public Int32? NumberOfDownload { get; set; }

        /// <summary>
        /// Số lượt xem từ mobile
        /// </summary>
        [Column("So_luot_xem_mobile")]
        public Int32? NumberOfMobileVisited { get; set; }

        /// <summary>
        /// Ngôn ngữ gốc viết tin bài
        /// 1: Tiếng Anh
        /// </summary>
        [Obsolete]
        public Int32? Ngon_ngu { get; set; }

        /// <summary>
        /// Takes the place of the obsolete Ngon_ngu number as a text language value.
        /// </summary>
        public String Language { get; set; }

        /// <summary>
        /// Đường dẫn tương đối trên website
        /// </summary>
        public String URI { get; set; }

        /// <summary>
        /// True: Đã xuất bản, False: Chưa xuất bản, Null: Chưa xuất bản
        /// </summary>
        public Boolean? IsPublished { get; set; }

        /// <summary>
        /// Thời gian xuất bản (lên mạng)
        /// </summary>
        public DateTime? PublishOnDate { get; set; }

        /// <summary>
        /// Thời gian bắt đầu sử dụng cho bài viết
        /// </summary>
        public DateTime? StartDate{ get; set; }

        /// <summary>
        /// Thời gian kết thúc sử dụng cho bài viết
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Trạng thái bài viết, hiện tại chỉ lưu tạm thời trên ES không lưu trên SQL
        /// </summary>
        [NotMapped]
        public ArticleStatus Status { get; set; }

        /// <summary>
        /// 0 - Undefined
        /// 1 - Draft
        /// 2 - Editorial
        /// 8 - Ready
        /// 64 - Published
        /// 128 - Deleted
        /// </summary>
        public Int32? DisplayStatus
        {
            // Never returns null, even though the column is nullable. An unset status is read back
            // as 0 (Undefined).
            get { return (Int32) Status; }

            set
            {
                // A null value cannot be cast to the enum, so it ends in the catch below and
                // becomes Undefined. An unlisted number is kept as its raw value.
                try
                {
                    Status = (ArticleStatus)value;
                }
                catch (Exception)
                {
                    Status = ArticleStatus.Undefined;
                }
            }
        }

        /// <summary>
        /// Mã truy ngược nếu dữ liệu được migration từ NosqlDB hoặc các DBs khác
        /// </summary>
        public String MigrationID { get; set; }

        /// <summary>
        /// Bài viết có đính kèm (file) hay không
        /// </summary>
        [Column("Co_dinh_kem")]
        public Int32? HasAttachment { get; set; }

        /// <summary>
        /// These four lengths bound the SEO fields that ISeoEntity exposes.
        /// </summary>
        [StringLength(255)]
        public String SeoUri { get; set; }

        [StringLength(150)]
        public String SeoTitle { get; set; }

        [StringLength(400)]
        public String SeoDescription { get; set; }

        [StringLength(400)]
        public String SeoKeywords { get; set; }

        /// <summary>
        /// ID bài viết chuyên mục gốc để tạo URL thân thiện
        /// </summary>
        public Guid? MainCategoryId { get; set; }

        /// <summary>
        /// Alias chuyên mục gốc để tạo URL thân thiện
        /// </summary>
        [StringLength(50)]
        public String MainCategoryAlias { get; set; }

        /// <summary>
        /// Trạng thái lock bài viết để ngăn chặn việc nhiều người cùng chỉnh sửa bài viết cùng 1 lúc
        /// </summary>
        public Int32? LockStatus { get; set; }

        /// <summary>
        /// ID người dùng đã lock bài viết lần cuối
        /// </summary>
        public Guid? LastLockedByUserID { get; set; }

        /// <summary>
        /// Ngày giờ lock bài viết lần cuối
        /// </summary>
        public DateTime? LastLockedOnDate { get; set; }

        /// <summary>
        /// Cách format render bài viết ra HTML
        /// 1: Xuống dòng dùng thẻ BR
        /// 2: Xuống dòng dùng thẻ DIV
        /// 3: Xuống dòng dùng thẻ P
        /// </summary>
        public Int32? LayoutRenderType { get; set; }


        /// <summary>
        /// Số lượng từ
        /// </summary>
        public Int32? WordCount { get; set; }

        /// <summary>
        /// Số lượng ảnh
        /// </summary>
        public Int32? ImageCount { get; set; }
        
        /// <summary>
        /// Số lượng Video
        /// </summary>
        public Int32? VideoCount { get; set; }

        /// <summary>
        /// Số lượng Album
        /// </summary>
        public Int32? AlbumCount { get; set; }

        /// <summary>
        /// Số lượng Playlist
        /// </summary>
        public Int32? PlaylistCount { get; set; }

        /// <summary>
        /// Số lượng ràng buộc (liên kết)
        /// </summary>
        public Int32 ConstraintCount { get; set; }

        /// <summary>
        /// Trạng thái bài viết bị xóa hay không - mục đích phân biệt bài viết bị xóa mà chưa dọn trên DB
        /// </summary>
        public Boolean? IsDeleted { get; set; }        

        /// <summary>
        /// Danh mục nhãn chủ đề liên quan (tags, labels, keywords..)
        /// </summary>
        [NotMapped]
        public List<LabelsObj> LabelsObjs { get; set; }

        /// <summary>
        /// Chuỗi hiển thị danh sách nhãn chủ đề dưới dạng Json
        /// </summary>
        public String LabelsJson
        {
            // Null items are dropped before writing, so the stored JSON never holds null entries.
            // A null list is stored as null, not "[]".
            get
            {
                if (LabelsObjs == null) return null;
                return Newtonsoft.Json.JsonConvert.SerializeObject(LabelsObjs.Where(x=> x != null).ToList());
            }
            set
            {
                // Blank or whitespace text clears the list instead of parsing.
                if (String.IsNullOrWhiteSpace(value))
                {
                    LabelsObjs = null;
                    return;
                }

                try
                {
                    LabelsObjs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<LabelsObj>>(value);
                }
                catch (Exception)
                {
                    //Backward: implement for old object type of labels (string)
                    try
                    {
                        // Older rows hold a plain list of strings. Each string is used as the id,
                        // code and title alike, so ids read this way are only approximate.
                        var objs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<String>>(value);
                        LabelsObjs = objs.Select(x => new LabelsObj(x, x, x)).ToList(); //id,code,title based on labelValue (ko chính xác)
                    }
                    catch (Exception)
                    {
                        // Text that fits neither shape is dropped silently and the labels become
                        // null.
                        LabelsObjs = null;
                    }
                }
            }
        }

        /// <summary>
        /// Danh sách các tham chiếu liên quan đến bản ghi (ví dụ: Ticket)
        /// </summary>
        [NotMapped]
        public List<RelatedObj> RelatedObjs { get; set; } //Theo convention của ticket

        /// <summary>
        /// Chuỗi hiển thị danh sách tham chiếu liên quan dưới dạng Json
        /// </summary>
        public String RelatedJson
        {
            get
            {
                // Same rule as LabelsJson: null items are dropped, and a null list is stored as
                // null.
                if (RelatedObjs == null) return null;
                return Newtonsoft.Json.JsonConvert.SerializeObject(RelatedObjs.Where(x => x != null).ToList());
            }
            set
            {
                if (String.IsNullOrWhiteSpace(value))
                {
                    RelatedObjs = null;
                    return;
                }

                try
                {
                    RelatedObjs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<RelatedObj>>(value);
                }
                catch (Exception)
                {
                    //Backward: implement for old object type of related items (string)
                    try
                    {
                        // Older rows hold plain strings. Each string fills all four fields of the
                        // related item.
                        var objs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<String>>(value);
                        RelatedObjs = objs.Select(x => new RelatedObj(x, x, x, x)).ToList(); //id,code,title based on labelValue (ko chính xác)
                    }
                    catch (Exception)
                    {
                        RelatedObjs = null;
                    }
                }
            }
        }


        /// <summary>
        /// Thông tin thêm có dạng Json object
        /// Dạng:
        /// [
        ///     {"Id":"0a9cb29c-4f33-4c89-92da-a7c3bba75435","Title":"VIDEO CLIP","LanguageId":"0"},
        ///     {"Id":"1f92ea92-706d-db11-a5a9-00113294000","Title":"CLIP PHIM","LanguageId":"0"},
        ///     {"Id":"1f92ea92-706d-db11-a5a9-001132940002","Title":"PHIM","LanguageId":"0"}
        /// ]
        /// </summary>
        [Obsolete("Use MetadataContent and MetadataContentObjs instead.")]
        public String Metadata { get; set; }

        /// <summary>
        /// Danh sách quyền truy cập được phép (allow), từ chối (deny), cấm (restrict) bài viết
        /// </summary>
        [NotMapped]
        public ACLObject ACLObject { get; set; }

        /// <summary>
        /// Thông tin phân quyền - buộc phải là JSON vì nhiều loại object
        /// </summary>
        public String ACL
        {
            get
            {
                if (ACLObject != null)
                    return Newtonsoft.Json.JsonConvert.SerializeObject(ACLObject);
                return null;
            }
            set
            {
                if (String.IsNullOrWhiteSpace(value))
                {
                    this.ACLObject = null;
                    return ;
                }

                // There is no fallback here: malformed JSON throws out of the setter.
                this.ACLObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ACLObject>(value);
            }
        }
    }
}
