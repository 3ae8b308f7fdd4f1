using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.ContentService.Entities
{
    /// <summary>
    /// Mối quan hệ giữa Article và Category (ko cần ISO date bởi ko thường xuyên cần truy vấn)
    /// </summary>
    public class ArticleObjectRelation : BaseEntity, IBaseEntity, IApplicationEntity
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 Id { get; set; }

        /// <summary>
        /// The key is assigned by the caller, never by the database, and refers to an article in
        /// cms_Storyline.
        /// </summary>
        [ForeignKey("Article")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid ArticleId { get; set; }

        /// <summary>
        /// The article in cms_Storyline that ArticleId refers to.
        /// </summary>
        public ArticleEntity Article { get; set; }

        public Guid CategoryId { get; set; }

        public Boolean? IsMainCategory { get; set; }

        /// <summary>
        /// A copy of the article's publish time, kept on the relation row.
        /// </summary>
        public DateTime? PublishOnDate { get; set; }

        /// <summary>
        /// Thứ tự sắp xếp chuyên mục - thuộc loại object scope - có thể khác nhau trên mỗi chuyên mục - mặc định là cao nhất
        /// </summary>
        public Int32 Order { get; set; } = 9999;
    }

}
