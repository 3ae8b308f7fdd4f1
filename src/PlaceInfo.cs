using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Entity ánh xạ với bảng PlaceInfo trên cơ sở dữ liệu SQL
    /// </summary>
    public class PlaceInfo : BaseMetaContentEntity, IBaseEntity, IApplicationEntity, IMetadataContent
        , ICodeEntity, INameEntity, IImageEntity
    {
        /// <summary>
        /// Mã duy nhất của bản ghi
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid Id { get; set; }

        /// <summary>
        /// Các ngôn ngữ hỗ trợ
        /// text";"text...
        /// </summary>
        [NotMapped]
        public List<string> SupportedLanguagesObject { get; set; }

        /// <summary>
        /// Các ngôn ngữ hỗ trợ
        /// text";"text...
        /// </summary>
        public string SupportedLanguages
        {
            // Stored as a JSON array of language codes. A null list is stored as null.
            get
            {
                if (this.SupportedLanguagesObject != null)
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this.SupportedLanguagesObject);
                else
                    return null;
            }
            set
            {
                // Blank text clears the list. Malformed JSON throws and is not caught.
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.SupportedLanguagesObject = null;
                    return;
                }

                this.SupportedLanguagesObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(value);
            }
        }

        /// <summary>
        /// Ngôn ngữ mặc định
        /// mặc định en
        /// </summary>
        [StringLength(10)]
        public string PrimaryLanguage { get; set; }

        /// <summary>
        /// Mã
        /// </summary>
        [StringLength(50)]
        public string Code { get; set; }

        /// <summary>
        /// Tên
        /// </summary>
        [StringLength(1000)]
        public string Name { get; set; }

        /// <summary>
        /// Đường dẫn ảnh
        /// </summary>
        [StringLength(500)]
        public string ImageUrl { get; set; }

        /// <summary>
        /// Địa chỉ
        /// </summary>
        [StringLength(500)]
        public string Address { get; set; }

        /// <summary>
        /// Vị trí
        /// </summary>
        public Position Position { get; set; }

        /// <summary>
        /// Mã liên kết img 360
        /// </summary>
        public Guid? Img360LinkId { get; set; }

        /// <summary>
        /// Danh sách thông tin viết tắt
        /// </summary>
        [NotMapped]
        public List<ViewContent> ShortInfos { get; set; }

        /// <summary>
        /// Stored as JSON text. A null list is stored as null, and malformed text throws on set.
        /// </summary>
        public string ShortInfosJson
        {
            get
            {
                if (ShortInfos != null)
                    return Newtonsoft.Json.JsonConvert.SerializeObject(ShortInfos);
                else
                    return null;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    ShortInfos = null;
                    return;
                }

                ShortInfos = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ViewContent>>(value);
            }
        }

        /// <summary>
        /// Danh sách nội dung đăng tải
        /// </summary>
        [NotMapped]
        public List<ViewContent> Contents { get; set; }

        /// <summary>
        /// Stored as JSON text. A null list is stored as null, and malformed text throws on set.
        /// </summary>
        public string ContentsJson
        {
            get
            {
                if (Contents != null)
                    return Newtonsoft.Json.JsonConvert.SerializeObject(Contents);
                else
                    return null;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    Contents = null;
                    return;
                }

                Contents = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ViewContent>>(value);
            }
        }

        /// <summary>
        /// Đã xóa ( ko xóa csdl , chỉ đổi trạng thái)
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Đăng tin hay chưa
        /// </summary>
        public bool IsPublish { get; set; }
    }
}
