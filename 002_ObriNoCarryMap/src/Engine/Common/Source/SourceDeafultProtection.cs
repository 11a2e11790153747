/*
 * Pairs login credentials with a source location and its type, and derives the file name from that
 * location.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Engine.Common.Source
{
    /// <summary>
    /// Default protection 
    /// </summary>
    public class SourceDeafultProtection : ILoginProtectedSourceInfo, ISourceInfo
    {
        #region Properties

        public string Login { get; set; }


        public string Password { get; set; }


        public string Source { get; }


        public SourceType SourceType { get; }


        public string FileName
        {
            // For example, a Source of "C:\maps\city.cmf" gives "city.cmf", and a null Source
            // gives null.
            get { return System.IO.Path.GetFileName(Source); }
        }
        #endregion
    }
}
