using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Enums;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Entity ánh xạ với bảng Feedback trên cơ sở dữ liệu SQL
    /// </summary>
    [Table("Feedback")]
    public class FeedbackEntity : BaseEntity, IBaseEntity, IApplicationEntity, IMetadataContent, IIdEntity, IStatusEntity, IImageEntity, IMetadataContentObjs
    {
        /// <summary>
        /// Mã duy nhất của bản ghi phản hồi
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Mã riêng (tự sinh hoặc do người dùng điền hiển)
        /// </summary>
        [StringLength(50)]
        public virtual string FeedbackName { get; set; }

        /// <summary>
        /// Kiểu phản hồi
        /// </summary>
        [MaxLength(10)]
        public virtual string FeedbackType { get; set; }

        /// <summary>
        /// Mã đối tượng
        /// </summary>
        [StringLength(50)]
        public virtual string ObjectId { get; set; }
        /// <summary>
        /// Mã đối tượng
        /// </summary>
        [StringLength(100)]
        public virtual string ObjectCode { get; set; }

        /// <summary>
        /// Danh sách id đối tượng
        /// </summary>
        public virtual string ObjectIds { get; set; }

        /// <summary>
        /// Danh mục phản hồi
        /// </summary>
        [StringLength(50)]
        public virtual string Category { get; set; }

        /// <summary>
        /// Chủ đề
        /// </summary>
        [StringLength(400)]
        public virtual string Subject { get; set; }

        /// <summary>
        /// Nội dung
        /// </summary>
        public virtual string Content { get; set; }

        /// <summary>
        /// Hình ảnh
        /// </summary>
        public virtual string ImageUrl { get; set; }
        
        /// <summary>
        /// Trạng thái
        /// </summary>
        [NotMapped]
        public virtual StatusEnum StatusObj
        {
            // Each read casts the stored Status number. An unlisted number keeps its raw value and
            // is not replaced by the default.
            get
            {
                try
                {
                    return (StatusEnum)this.Status;
                }
                catch
                {
                    return default(StatusEnum);
                }
            }
            set
            {
                this.Status = (Int32)value;
            }
        }
        /// <summary>
        /// Trạng thái
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// Họ và tên người tạo phản hồi
        /// </summary>
        [StringLength(20)]
        public virtual string UserFullname { get; set; }
        /// <summary>
        /// Tên đăng nhập người tạo phản hồi
        /// </summary>
        [StringLength(50)]
        public virtual string Username { get; set; }

        /// <summary>
        /// Danh sách thông tin mở rộng (kiểu idName_dataType:value)
        /// </summary>
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs
        {
            // Each read parses a fresh list, so changes to the returned list are lost unless it is
            // assigned back.
            get
            {
                try
                {
                    if (!String.IsNullOrWhiteSpace(this.MetadataContent))
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<List<MetadataValue>>(this.MetadataContent);
                    else
                        return null;
                }
                catch (Exception)
                {
                    // Text that is not a JSON list is wrapped as one LongText value named "none",
                    // so plain text is still shown.
                    if (!String.IsNullOrWhiteSpace(this.MetadataContent))
                        return new List<MetadataValue>(){new MetadataValue("none",this.MetadataContent, Framework.Entities.Metadata.Enums.MetafieldTypeEnum.LongText)};
                    else
                        return null;
                }
            }
            set
            {
                // A null list is written as the text "null". The getter then parses that text back
                // to null.
                this.MetadataContent = Newtonsoft.Json.JsonConvert.SerializeObject(value);
            }
        }
        /// <summary>
        /// Nội dung thêm dạng Json object
        /// </summary>
        public virtual string MetadataContent { get; set; }

        /// <summary>
        /// Kiểu nội dung thêm (metadata)
        /// </summary>
        public virtual string MetaContentType { get; set; }

        /// <summary>
        /// Ngày hết hạn xử lý
        /// </summary>
        public virtual DateTime? DueDate { get; set; }

        /// <summary>
        /// Danh sách quá trình xử lý
        /// </summary>
        [NotMapped]
        public List<FeedbackProcess> FeedbackProcesses
        {
            // Each read parses a fresh copy. To add a step, read the list, change it and assign it
            // back. Malformed JSON throws here.
            get
            {
                if (!String.IsNullOrWhiteSpace(this.FeedbackProcessesJson))
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<List<FeedbackProcess>>(this.FeedbackProcessesJson);
                else
                    return null;
            }
            set
            {
                // Assigning null stores the text "null", which reads back as null.
                this.FeedbackProcessesJson = Newtonsoft.Json.JsonConvert.SerializeObject(value);
            }
        }

        public virtual string FeedbackProcessesJson { get; set; }
    }


    public class FeedbackProcess
    {
        public virtual Guid Id { get; set; }
        public virtual string Username { get; set; }

        public virtual string UserInfo { get; set; }

        public virtual string Content { get; set; }

        public virtual StatusEnum StatusObj { get; set; }

        public virtual DateTime? ProcessTime { get; set; }
    }
}
