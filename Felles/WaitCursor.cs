using System;
using System.Windows.Forms;

namespace Felles
{
    /// <summary>
    /// Shows the wait cursor until disposed, then the cursor that was there before.
    /// </summary>
    public sealed class WaitCursor : IDisposable
    {
        private readonly Cursor m_cursor = Cursor.Current;

        public WaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_cursor;
        }
    }
}
