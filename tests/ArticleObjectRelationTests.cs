/*
 * Builds an Entity Framework Code First model around ArticleObjectRelation and checks that its
 * single association runs from ArticleEntity to the relation's ArticleId foreign key.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Xunit;

namespace GALREVAN.ContentService.Entities.Tests
{
    /// <summary>
    /// The article–category relation as a data context maps it.
    /// </summary>
    public class ArticleObjectRelationTests
    {
        [Fact]
        public void ModelBuildsWithArticleIdAsTheForeignKeyToTheArticle()
        {
            var builder = new DbModelBuilder();
            builder.Entity<ArticleObjectRelation>();
            // Passing provider info lets Build produce the model without opening a database
            // connection.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));

            var association = Assert.Single(model.ConceptualModel.AssociationTypes);
            Assert.Equal("ArticleEntity", association.Constraint.FromRole.GetEntityType().Name);
            Assert.Equal("ArticleId", Assert.Single(association.Constraint.ToProperties).Name);
        }
    }
}
