/*
 * Carries a single string Id, passed in at construction and changeable afterwards, as event data.
 */
using System;

namespace MeldeDex
{
    /// <summary>
    /// Summary description for MyControlEventArgs
    /// </summary>
    public class MyControlEventArgs : EventArgs
    {
        private string _Id;

        public MyControlEventArgs(string strId)
        {
            _Id = strId;
        }

        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
    }
}
