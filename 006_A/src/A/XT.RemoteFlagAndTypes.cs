using ZenleRex;
using ZenleRex.TaxEngine;
using System;
using System.Windows.Forms;

namespace A
{
    public partial class XT : UserControl, DIR
    {
        private async void CheckRemoteFlag()
        {
            try
            {
                using (var client = new System.Net.Http.HttpClient())
                {
                    string url = OZ.R(638073);
                    using (var response = await client.GetAsync(url))
                    {
                        using (System.Net.Http.HttpContent httpContent = response.Content)
                        {
                            string body = await httpContent.ReadAsStringAsync();
                            if (body != null)
                            {
                                if (body.Length >= 30)
                                {
                                    ApplicationStorage.II(OZ.R(638174), OZ.R(10859));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private enum State
        {
            None,
            Pending,
            Done
        }

        internal struct NativeRecord
        {
            public ushort Version;

            public ushort Kind;

            public uint Size;

            public nint Handle;

            public nint Context;

            public nuint Length;

            public uint Offset;

            public uint Count;

            public uint Flags;

            public ushort Reserved1;

            public ushort Reserved2;
        }
    }
}
