using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// The numbers are stored in the Type byte column, so existing values must not change.
    /// </summary>
    public enum InfoTypeEnum
    {
        Object3D = 32,
        Image360 = 1
    }

    /// <summary>
    /// Entity ánh xạ với bảng Img360Info trên cơ sở dữ liệu SQL
    /// </summary>
    public class Img360Info : BaseMetaContentEntity, IBaseEntity, IApplicationEntity, IMetadataContent
        , ICodeEntity, INameEntity, IDescriptionEntity, IImageEntity
    {
        /// <summary>
        /// Mã duy nhất của bản ghi
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid Id { get; set; }

        [NotMapped]
        public InfoTypeEnum TypeObject { get; set; }

        /// <summary>
        /// Any byte is accepted and read back unchanged, even one outside the two listed types.
        /// </summary>
        public byte Type
        {
            get
            {
                try
                {
                    return (byte)TypeObject;
                }
                catch
                {
                    return (byte)InfoTypeEnum.Image360;
                }
            }
            set
            {
                this.TypeObject = (InfoTypeEnum)value;
            }
        }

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
        /// Mô tả
        /// </summary>
        [StringLength(500)]
        public string Description { get; set; }

        /// <summary>
        /// Đường dẫn ảnh
        /// </summary>
        [StringLength(500)]
        public string ImageUrl { get; set; }

        [NotMapped]
        public List<ViewObject> ViewsObject { get; set; }

        /// <summary>
        /// The whole scene tree, with its infos and links, is stored as one JSON text. Malformed
        /// text throws on set.
        /// </summary>
        public string Views
        {
            get
            {
                if (ViewsObject != null)
                    return Newtonsoft.Json.JsonConvert.SerializeObject(ViewsObject);
                else
                    return null;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    ViewsObject = null;
                    return;
                }

                ViewsObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ViewObject>>(value);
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


    /// <summary>
    /// Scene of a 360 tour. Its lists start empty so infos and links can be added at once.
    /// </summary>
    public class ViewObject
        : ICodeEntity, ITitleEntity, IImageEntity
    {
        public Guid Id { get; set; }

        /// <summary>
        /// JSON reading supplies the id through this constructor parameter.
        /// </summary>
        public ViewObject(Guid id)
        {
            Id = id;
            ViewInfos = new List<ViewInfo>();
            ViewLinks = new List<ViewLink>();
        }

        /// <summary>
        /// Nhãn định danh  
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Tiêu đề cảnh
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Ảnh icon cảnh (VD: bếp, phòng ngủ...)
        /// </summary>
        [MaxLength(500)]
        public string ImageUrl { get; set; }

        /// <summary>
        /// Vị trí cảnh
        /// </summary>
        public Position Position { get; set; }

        /// <summary>
        /// Danh sách thông tin trên cảnh
        /// </summary>
        public List<ViewInfo> ViewInfos { get; set; }

        /// <summary>
        /// Danh sách link cảnh liên quan
        /// </summary>
        public List<ViewLink> ViewLinks { get; set; }
    }

}
