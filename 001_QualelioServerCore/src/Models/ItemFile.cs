/*
 * Pairs a name with a stream; CopyTo writes from the stream's current position and neither resets
 * nor disposes it, so a second call starts where the first ended.
 */
using System.IO;

namespace Qualelio.Server.Core.Models
{
    public class ItemFile : IItemFile
    {
        #region properties

        private string _name;

        private Stream _stream;

        public ItemFile(string name, Stream stream)
        {
            _name = name;
            _stream = stream;
        }

        public string Name => _name; 

        #endregion

        #region methods

        public void CopyTo(Stream target)
        {
            _stream.CopyTo(target);
        }

        #endregion
    }
}
