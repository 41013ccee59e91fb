using System;

namespace Http
{
    public class UploadEventArgs:EventArgs
    {
        private int bytesSent=0;
        private int totalBytes=0;

        public int BytesSent
        {
            get { return bytesSent; }
            set { bytesSent = value; }
        }

        public int TotalBytes
        {
            get { return totalBytes; }
            set { totalBytes = value; }
        }


    }

    public class DownloadEventArgs : EventArgs
    {
        private int bytesReceived = 0;
        private int totalBytes = 0;
        private byte[] receivedData = null;

        public int BytesReceived
        {
            get { return bytesReceived; }
            set { bytesReceived = value; }
        }

        public int TotalBytes
        {
            get { return totalBytes; }
            set { totalBytes = value; }
        }

        public byte[] ReceivedData
        {
            get { return receivedData; }
            set { receivedData = value; }
        }


    }

}
