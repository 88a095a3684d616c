/*
 * Holds a byte array and a string together, with no checks or link between them.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class ImageCodeModel
    {
        #region Constructors

        public ImageCodeModel()
        {
        }
        #endregion
        /// <summary>
        /// Null until set; the setter keeps the caller's array reference without copying it.
        /// </summary>
        public byte[] Buffer { get; set; }

        public string BufferToken { get; set; }
    }
}
