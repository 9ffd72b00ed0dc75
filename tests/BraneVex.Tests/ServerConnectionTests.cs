/*
 * Drives the server-connection dialog by calling its event handlers by name through
 * TestDatabase.Call and reading or setting its controls through TestDatabase.Get. A DialogCloser
 * is open around each form, and its Messages list is what the asserts compare. One test checks the
 * layout of the IP lookup's output. The other two run the customer-number lookup against the test
 * database and check the message shown and the values stored under Constants.REGISTERNAME.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Xunit;

namespace BraneVex.Tests
{
    /// <summary>
    /// 서버연결: 내 컴퓨터 ip확인, 임대형 연동의 고객번호 조회
    /// </summary>
    public class ServerConnectionTests
    {
        [Fact]
        public void IpCheckListsIPv4AddressesAndAProcessorId()
        {
            using (var form = new TorteRen.FormDbpath())
            using (var closer = new DialogCloser())
            {
                // Load is called first, as it would be when the dialog opens, before any button
                // handler runs.
                TestDatabase.Call(form, "FormDbpath_Load", form, EventArgs.Empty);
                TestDatabase.Call(form, "dimodeButton1_Click", form, EventArgs.Empty);
                // The IP lookup must finish without showing any message box.
                Assert.Empty(closer.Messages);

                // The box holds one value per line. Splitting on both CR and LF with
                // RemoveEmptyEntries keeps a CRLF pair from producing an empty line between
                // values.
                string[] lines = ((DimodeTextBox)TestDatabase.Get(form, "dimodeTextBox1")).Text
                    .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // At least one address plus the trailing identifier must be present, so fewer than
                // two lines fails and the joined text is shown.
                Assert.True(lines.Length >= 2, string.Join("|", lines));
                Assert.All(lines.Take(lines.Length - 1), a => Assert.Equal(AddressFamily.InterNetwork, IPAddress.Parse(a).AddressFamily));
                // The last line must not parse as any IP address at all.
                Assert.False(IPAddress.TryParse(lines.Last(), out _), lines.Last());   // the processor id
            }
        }

        [Fact]
        public void LeaseLookupSavesTheChurchConnection()
        {
            TestDatabase.Connect();
            try
            {
                using (var form = new TorteRen.FormDbpath())
                using (var closer = new DialogCloser())
                {
                    TestDatabase.Call(form, "FormDbpath_Load", form, EventArgs.Empty);
                    ((DimodeTextBox)TestDatabase.Get(form, "txtCh")).Text = "20260001";
                    // 20260001 exists in V5CHURCHINFO, so the lookup succeeds and exactly one
                    // completion message is expected.
                    TestDatabase.Call(form, "btnDbPathSave_Click", form, EventArgs.Empty);
                    Assert.Equal(new[] { "작업을 완료되었습니다." }, closer.Messages);
                }
                // The connection string is read straight from the database so that the registry
                // value can be compared with it exactly.
                string connstring = TestDatabase.Query("SELECT connstring_app FROM V5CHURCHINFO WHERE mngChurchID = '20260001'").Rows[0][0].ToString();
                Assert.StartsWith("Data Source=127.0.0.1,", connstring);
                // A successful lookup leaves LEASEYN set to "y" and LEASEENV set to the same
                // connection string.
                Assert.Equal("y", DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "LEASEYN"));
                Assert.Equal(connstring, DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "LEASEENV"));
            }
            finally
            {
                // Reconnecting in finally puts the test database connection back even when an
                // assert above fails.
                TestDatabase.Connect();
            }
        }

        [Fact]
        public void LeaseLookupOfAnUnknownNumberSaysSoAndClearsTheBox()
        {
            TestDatabase.Connect();
            using (var form = new TorteRen.FormDbpath())
            using (var closer = new DialogCloser())
            {
                TestDatabase.Call(form, "FormDbpath_Load", form, EventArgs.Empty);
                var txtCh = (DimodeTextBox)TestDatabase.Get(form, "txtCh");
                txtCh.Text = "20269999";
                TestDatabase.Call(form, "btnDbPathSave_Click", form, EventArgs.Empty);
                // An unknown number yields exactly this one message.
                Assert.Equal(new[] { "해당 고객번호가 없습니다. 회사로 연락주세요." }, closer.Messages);
                // It also empties the customer-number box.
                Assert.Equal("", txtCh.Text);
            }
            // The registry reads back "" here, not null.
            Assert.Equal("", DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "LEASEYN"));
        }
    }
}
