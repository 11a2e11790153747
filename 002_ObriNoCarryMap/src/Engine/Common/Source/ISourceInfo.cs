using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Engine.Common.Source
{
    /// <summary>
    /// Where a map or layer comes from: a file name or URL and the kind of source.
    /// </summary>
    public interface ISourceInfo
    {
        /// <summary>
        /// File name or URL source
        /// </summary>
        string Source { get; }

        /// <summary>
        /// The file name part of <see cref="Source"/>.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// The type of the source
        /// </summary>
        SourceType SourceType { get; }
    }

    /// <summary>
    /// A source that is opened with a login and a password.
    /// </summary>
    public interface ILoginProtectedSourceInfo : ISourceInfo
    {
        string Login { get; set; }

        string Password { get; set; }
    }
}
