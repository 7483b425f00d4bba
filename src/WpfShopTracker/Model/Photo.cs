/*
 * Pairs photo bytes with a Guid, both set only by the constructor; the Content getter returns the
 * stored array reference without copying.
 */
using System;
using System.Windows;
using App.Data;

namespace WpfShopTracker.Model
{
    public class Photo
    {
        private byte[] m_content;
        private Guid m_guid;
        public Photo(byte[] content, Guid guid)
        {
            this.m_content = content;
            m_guid = guid;
        }

        public Guid Guid
        {
            get { return this.m_guid; }
        }
        public byte[] Content
        {
            get { return this.m_content; }
        }
    }
}
