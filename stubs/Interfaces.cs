// Stand-in for the maker's framework GALREVAN.Framework.Entities, which is not available.
// Nothing calls a member through these interfaces, so they stay empty.
namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// A record with an id.
    /// </summary>
    public interface IIdEntity { }

    /// <summary>
    /// A record of the framework.
    /// </summary>
    public interface IBaseEntity { }

    /// <summary>
    /// A record that belongs to an application.
    /// </summary>
    public interface IApplicationEntity { }

    /// <summary>
    /// A record with an image.
    /// </summary>
    public interface IImageEntity { }

    /// <summary>
    /// A record with metadata content kept as text.
    /// </summary>
    public interface IMetadataContent { }

    /// <summary>
    /// A record with metadata content read as a list of values.
    /// </summary>
    public interface IMetadataContentObjs { }

    /// <summary>
    /// A record with access lists.
    /// </summary>
    public interface IACLBaseEntity { }

    /// <summary>
    /// A record with labels.
    /// </summary>
    public interface ILabelObjectsEntity { }

    /// <summary>
    /// A record with related references.
    /// </summary>
    public interface IRelationEntity { }

    /// <summary>
    /// A record with a code.
    /// </summary>
    public interface ICodeEntity { }

    /// <summary>
    /// A record with a name.
    /// </summary>
    public interface INameEntity { }

    /// <summary>
    /// A record with a description.
    /// </summary>
    public interface IDescriptionEntity { }

    /// <summary>
    /// A record with a title.
    /// </summary>
    public interface ITitleEntity { }

    /// <summary>
    /// A record in one language.
    /// </summary>
    public interface ILanguageEntity { }

    /// <summary>
    /// A record with a status.
    /// </summary>
    public interface IStatusEntity { }
}
