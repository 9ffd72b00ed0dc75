/*
 * Tests for the administration and admin-statistics screens, each driving a real screen opened
 * from the main form's menu, calling its handlers directly and then checking the database and the
 * menu the main form builds for a user. Helpers build a fresh test group and user with raw SQL so
 * a test starts from known rows; names prefixed i14 mark those rows so the next run can delete
 * them. Dialog text is caught by DialogCloser and asserted as message lists, so the exact wording
 * and order of a screen's messages is part of each check. The main form is disposed only after the
 * screen and closer scopes end, and tests that edit shared rows or settings restore them in
 * finally.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 관리자 / 관리자통계 화면들: 메뉴에서 열기, 그룹 / 메뉴 / 사용자 / 권한, 로그, 통계
    /// </summary>
    public class AdministrationTests
    {

        /// <summary>
        /// 메인화면이 만든 메뉴에서 카테고리 / 프로그램 이름의 항목을 찾아 누른다
        /// </summary>
        static Form Open(out MDIForm main, string category, string program)
        {
            main = OpenMain();
            // Opens the main form first, so the menu it builds is the one searched for the
            // category and program entry.
            return OpenFromMenu(main, category, program);
        }

        /// <summary>
        /// 관리자 화면을 메뉴에서 연다 (설치암호는 빈 값으로 통과)
        /// </summary>
        static Form OpenAdmin(out MDIForm main, string category, string program)
        {
            // The install password scope covers only the opening; the returned form outlives it,
            // so later handler calls on the form run outside that scope.
            using (new InstallPassword(""))
            {
                Form form = Open(out main, category, program);
                // Runs pending window messages so the screen's load work has finished before the
                // caller reads or sets its controls.
                Application.DoEvents();
                return form;
            }
        }

        /// <summary>
        /// 시험용 그룹과 그 그룹의 사용자를 (이전 실행분을 지우고) 만든다. 그룹번호를 돌려준다.
        /// </summary>
        static int GroupWithUser(string groupName, string userId)
        {
            // The two GroupMenu deletes find rows through MenuGroupInfo by name, so they must run
            // before the MenuGroupInfo row is deleted, or the subquery would match nothing and
            // leave the old rows behind.
            Exec("DELETE FROM GroupMenuProgram WHERE GroupNO IN (SELECT GroupNO FROM MenuGroupInfo WHERE GroupName = '" + groupName + "')");
            Exec("DELETE FROM GroupMenuCategory WHERE GroupNO IN (SELECT GroupNO FROM MenuGroupInfo WHERE GroupName = '" + groupName + "')");
            // Removes the user's membership in any group, not just this one, so the user ends up
            // in exactly one group.
            Exec("DELETE FROM MenuGroupUser WHERE UserID = '" + userId + "'");
            Exec("DELETE FROM MenuGroupInfo WHERE GroupName = '" + groupName + "'");
            Exec("DELETE FROM WD WHERE UserID = '" + userId + "'");
            Exec("INSERT INTO MenuGroupInfo (SubSystemNO, GroupName, GroupDesc, GroupDiv, OrderNum) VALUES (2, N'" + groupName + "', N'', N'', 90)");
            // GroupNO is read back by name, which is unique only because the same name was deleted
            // just above; Rows[0] throws if the insert did not happen.
            int groupNo = Convert.ToInt32(Query("SELECT GroupNO FROM MenuGroupInfo WHERE GroupName = '" + groupName + "'").Rows[0][0]);
            // The user id is reused for every name column, so a user created here is recognised in
            // grids and combos by that id.
            Exec("INSERT INTO WD (UserID, [USER], UserName, UserPID, PASTORID, PASTORNAME, WD, CVNAME, CVNAME1, WORSHIP, IS_CASHADMIN, CSH, CASHLIST_RIGHT, IS_TEAMCASH) VALUES (N'" + userId + "', N'" + userId + "', N'" + userId + "', 0, 0, N'" + userId + "', N'', N'', N'', N'', 0, N'*', N'**********', 0)");
            // The membership row stores both the group number and its name, matching the group row
            // inserted above.
            Exec("INSERT INTO MenuGroupUser (SubSystemNO, GroupNO, GroupName, UserID, UserName) VALUES (2, " + groupNo + ", N'" + groupName + "', N'" + userId + "', N'" + userId + "')");
            return groupNo;
        }

        static void Pick(DimodeComboBox combo, string text)
        {
            // FindStringExact gives -1 for a missing entry; the assert fails with the text rather
            // than letting SelectedIndex become -1 and the test go on with nothing picked.
            int index = combo.FindStringExact(text);
            Assert.True(index >= 0, text + " not in the list");
            combo.SelectedIndex = index;
        }

        /// <summary>
        /// 격자에서 column 값이 value 인 행을 현재 행으로 한다
        /// </summary>
        static void SelectRow(DataGridView grid, string column, string value)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Skips the empty new-row placeholder; Convert.ToString turns a null cell into an
                // empty string, so the comparison never throws. Only the first matching row is
                // used.
                if (!row.IsNewRow && Convert.ToString(row.Cells[column].Value) == value)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // CurrentCell must be a visible cell, as the grid throws on an invisible
                        // one, so the first visible cell of the row is taken.
                        if (cell.Visible) { grid.CurrentCell = cell; break; }
                    }
                    row.Selected = true;
                    return;
                }
            }
            // Reached only when no row matched, failing with the value that was looked for.
            Assert.True(false, value + " not in the grid");
        }

        static bool HasMenu(MDIForm main, string category, string program)
        {
            // MenuItem gives null when the main form has no entry for that category and program.
            return MenuItem(main, category, program) != null;
        }

        /// <summary>
        /// Runs once per InlineData row, fifteen screens in all, each given as the menu category
        /// and the program name.
        /// </summary>
        [Theory]
        [InlineData("관리자", "권한복제")]
        [InlineData("관리자", "그룹관리")]
        [InlineData("관리자", "메뉴관리")]
        [InlineData("관리자", "사용자관리")]
        [InlineData("관리자", "레포트관리")]
        [InlineData("관리자", "그룹별메뉴관리")]
        [InlineData("관리자", "사용자별그룹설정")]
        [InlineData("관리자", "사용료납부및조회")]
        [InlineData("관리자", "전자기부금신청팝업")]
        [InlineData("관리자", "전자기부금셋팅완료팝업")]
        [InlineData("관리자", "전자기부금_주민등록번호접근로그")]
        [InlineData("관리자", "전자기부금_주민등록번호동의로그")]
        [InlineData("관리자", "작업히스토리")]
        [InlineData("관리자통계", "관리자통계")]
        [InlineData("관리자통계", "관리자설정통계")]
        public void ScreenOpensFromTheMenu(string ns, string form)
        {
            MDIForm main;
            using (var closer = new DialogCloser())
            using (new InstallPassword(""))
            {
                Form screen = Open(out main, ns, form);
                Application.DoEvents();
                Assert.NotNull(screen);
                // The opened screen's class name must equal the program name, so a menu entry that
                // opened some other form would fail here.
                Assert.Equal(form, screen.GetType().Name);
                // Any dialog text shown while opening fails the test, with the messages joined as
                // the failure text.
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));
                screen.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void CopiedRightsGiveTheTargetGroupsUserTheSameMenu()
        {
            GroupWithUser("i14복제그룹", "i14copy");
            // A group made by GroupWithUser has no menu rows yet, so its user's main form lacks
            // the admin entries before the copy.
            MDIForm before = OpenMain("i14copy");
            Assert.False(HasMenu(before, "관리자", "그룹관리"));
            before.Dispose();

            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "권한복제");
                // Source is the 관리자 group, target the fresh one; after the copy the target's user
                // must see entries from both admin categories.
                Pick(Field<DimodeComboBox>(form, "comboGROUPNAME"), "관리자");
                Pick(Field<DimodeComboBox>(form, "comboTargetGroup"), "i14복제그룹");
                TestDatabase.Call(form, "btnCopyRight_Click", form, EventArgs.Empty);
                Application.DoEvents();
                Assert.Contains("자료 처리가 완료 되었습니다.", closer.Messages);
                form.Close();
            }
            main.Dispose();

            MDIForm after = OpenMain("i14copy");
            Assert.True(HasMenu(after, "관리자", "그룹관리"));
            Assert.True(HasMenu(after, "관리자통계", "관리자통계"));
            after.Dispose();
        }

        [Fact]
        public void RightsCopyNeedsTwoDifferentGroups()
        {
            GroupWithUser("i14복제그룹2", "i14copy2");
            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "권한복제");
                // The first click, with no group picked, must give the first message; the second,
                // with one group as both source and target, must give the second; exactly these
                // two, in this order.
                TestDatabase.Call(form, "btnCopyRight_Click", form, EventArgs.Empty);
                Application.DoEvents();
                Pick(Field<DimodeComboBox>(form, "comboGROUPNAME"), "i14복제그룹2");
                Pick(Field<DimodeComboBox>(form, "comboTargetGroup"), "i14복제그룹2");
                TestDatabase.Call(form, "btnCopyRight_Click", form, EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(new[] { "원본 그룹을 선택해주세요.", "동일 그룹으로 권한 복사를 할 수 없습니다." }, closer.Messages.ToArray());
                form.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void ProgramTurnedOffForAGroupLeavesItsMenu()
        {
            int groupNo = GroupWithUser("i14메뉴그룹", "i14menu");
            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "그룹별메뉴관리");
                Pick(Field<DimodeComboBox>(form, "comboGROUPNAME"), "i14메뉴그룹");
                // btnAll_Click switches every program on for the picked group, which the query
                // checks as more than 100 rows with [USE] = '*'.
                TestDatabase.Call(form, "btnAll_Click", form, EventArgs.Empty);
                Application.DoEvents();
                Assert.True(Query("SELECT * FROM GroupMenuProgram WHERE GroupNO = " + groupNo + " AND [USE] = '*'").Rows.Count > 100);

                var lv1 = Field<DimodeDataGridView>(form, "dataGridViewLv1");
                var lv2 = Field<DimodeDataGridView>(form, "dataGridViewLv2");
                SelectRow(lv1, "CATEGORYNAME", "관리자");
                // The program grid is refilled for the selected category by calling
                // FilDataGridViewLv2 directly after the row is selected in code.
                TestDatabase.Call(form, "FilDataGridViewLv2");
                SelectRow(lv2, "PROGRAMNAME", "작업히스토리");
                // Unchecking chkUSE and saving with btnUseLv2 turns off only the selected program
                // for the group.
                Field<DimodeCheckBox>(form, "chkUSE").Checked = false;
                TestDatabase.Call(form, "btnUseLv2_Click", form, EventArgs.Empty);
                Application.DoEvents();
                Assert.Contains("자료 처리가 완료 되었습니다.", closer.Messages);
                form.Close();
            }
            main.Dispose();

            MDIForm after = OpenMain("i14menu");
            // Only the program switched off disappears: another program of the same category and
            // the first program of CategoryNO 1 (lowest OrderNum with [USE] and CS both '*') stay
            // in the user's menu.
            Assert.False(HasMenu(after, "관리자", "작업히스토리"));
            Assert.True(HasMenu(after, "관리자", "그룹관리"));
            Assert.True(HasMenu(after, "재정", Query("SELECT TOP 1 ProgramName FROM MenuProgram WHERE CategoryNO = 1 AND [USE] = '*' AND CS = '*' ORDER BY OrderNum").Rows[0][0].ToString()));
            after.Dispose();
        }

        [Fact]
        public void GroupMenuListScrolledToItsRightEndShowsItsLastColumnWhole()
        {
            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "그룹별메뉴관리");
                Pick(Field<DimodeComboBox>(form, "comboGROUPNAME"), "관리자");
                SelectRow(Field<DimodeDataGridView>(form, "dataGridViewLv1"), "CATEGORYNAME", "관리자");
                TestDatabase.Call(form, "FilDataGridViewLv2");
                var lv2 = Field<DimodeDataGridView>(form, "dataGridViewLv2");
                // Refresh lays out the grid so its columns and scroll bar have sizes before they
                // are measured.
                lv2.Refresh();
                // The last column is the visible one with the highest DisplayIndex, the one shown
                // at the right end.
                DataGridViewColumn last = lv2.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Last();

                // a click on the scroll bar's track by its right end, then End in a cell: the last column whole in the list
                HScrollBar bar = lv2.Controls.OfType<HScrollBar>().Single();
                // A left click 30 pixels in from the right end of the track, halfway down, sent as
                // direct OnMouseDown and OnMouseUp calls on the scroll bar.
                var click = new MouseEventArgs(MouseButtons.Left, 1, bar.Width - 30, bar.Height / 2, 0);
                TestDatabase.Call(bar, "OnMouseDown", click);
                TestDatabase.Call(bar, "OnMouseUp", click);
                Application.DoEvents();
                // With cutOverflow false the rectangle is the whole column; a column not displayed
                // gives an empty rectangle with Right 0, failing the lower bound 1, and a column
                // cut off passes bar.Right and fails the upper bound.
                Assert.InRange(lv2.GetColumnDisplayRectangle(last.Index, false).Right, 1, bar.Right);
                // End moves the current cell to the last column, and the same bounds must still
                // hold after the grid scrolls for it.
                TestDatabase.Call(lv2, "ProcessDataGridViewKey", new KeyEventArgs(Keys.End));
                Application.DoEvents();
                Assert.InRange(lv2.GetColumnDisplayRectangle(last.Index, false).Right, 1, bar.Right);
                Assert.Equal(last, lv2.CurrentCell.OwningColumn);
                form.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void ProgramRenamedInMenuManagementShowsInTheMainMenu()
        {
            MDIForm main;
            try
            {
                using (var closer = new DialogCloser())
                {
                    Form form = OpenAdmin(out main, "관리자", "메뉴관리");
                    var lv1 = Field<DimodeDataGridView>(form, "DvLv1");
                    var lv2 = Field<DimodeDataGridView>(form, "DvLv2");
                    SelectRow(lv1, "CATEGORYNAME", "관리자");
                    SelectRow(lv2, "PROGRAMNAME", "레포트관리");
                    Field<DimodeTextBox>(form, "txtNameLv2").Text = "레포트관리i14";
                    // The handler is called with the button itself as sender, as a click would
                    // pass it.
                    TestDatabase.Call(form, "btnModifyLv2_Click", Field<DimodeButton>(form, "btnModifyLv2"), EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Empty(closer.Messages);
                    form.Close();
                }
                main.Dispose();
                // The row is found by ProgramFormName, which stays the same while ProgramName
                // takes the new text.
                Assert.Equal("레포트관리i14", Query("SELECT ProgramName FROM MenuProgram WHERE ProgramFormName = '레포트관리'").Rows[0][0]);

                MDIForm after = OpenMain("admin");
                Assert.True(HasMenu(after, "관리자", "레포트관리i14"));
                Assert.False(HasMenu(after, "관리자", "레포트관리"));
                after.Dispose();
            }
            finally
            {
                // Restores the program name even when an assert fails, so other tests that open
                // 레포트관리 from the menu still find it.
                Exec("UPDATE MenuProgram SET ProgramName = N'레포트관리' WHERE ProgramFormName = '레포트관리'");
            }
        }

        [Fact]
        public void GroupIsAddedRenamedAndDeletedInGroupManagement()
        {
            // Groups from an earlier run are removed first, so the row counts and the name list
            // below see only this run's groups.
            Exec("DELETE FROM MenuGroupInfo WHERE GroupName LIKE 'i14그룹%'");
            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "그룹관리");
                var grid = Field<DimodeDataGridView>(form, "DvGroupInfo");
                int before = grid.Rows.Count;
                Field<DimodeTextBox>(form, "txtGroupName").Text = "i14그룹가";
                Field<DimodeTextBox>(form, "txtGroupDiv").Text = "시험";
                TestDatabase.Call(form, "btnNew_Click", Field<DimodeButton>(form, "btnNew"), EventArgs.Empty);
                Field<DimodeTextBox>(form, "txtGroupName").Text = "i14그룹나";
                // The second group keeps the GroupDiv text set for the first one, as only the name
                // is changed between the two adds.
                TestDatabase.Call(form, "btnNew_Click", Field<DimodeButton>(form, "btnNew"), EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(before + 2, grid.Rows.Count);
                DataTable rows = Query("SELECT GroupName, GroupDiv, OrderNum, SubSystemNO FROM MenuGroupInfo WHERE GroupName LIKE 'i14그룹%' ORDER BY OrderNum");
                Assert.Equal(new[] { "i14그룹가", "i14그룹나" }, rows.Rows.Cast<DataRow>().Select(r => r["GroupName"].ToString()).ToArray());
                // The second group's OrderNum is the first's plus one, so new groups are numbered
                // in the order they were added.
                Assert.Equal(Convert.ToInt32(rows.Rows[0]["OrderNum"]) + 1, Convert.ToInt32(rows.Rows[1]["OrderNum"]));

                SelectRow(grid, "GroupName", "i14그룹가");
                // FillPanelInfo loads the selected row into the edit fields; the rename then goes
                // to that group.
                TestDatabase.Call(form, "FillPanelInfo");
                Field<DimodeTextBox>(form, "txtGroupName").Text = "i14그룹다";
                TestDatabase.Call(form, "btnModify_Click", Field<DimodeButton>(form, "btnModify"), EventArgs.Empty);
                Application.DoEvents();
                Assert.Contains("1건을 처리하였습니다.", closer.Messages);

                SelectRow(grid, "GroupName", "i14그룹나");
                TestDatabase.Call(form, "btnDelete_Click", Field<DimodeButton>(form, "btnDelete"), EventArgs.Empty);
                Application.DoEvents();
                // Only the renamed group remains, showing both that the rename was saved and that
                // the delete hit the selected row and not the other one.
                Assert.Equal(new[] { "i14그룹다" }, Query("SELECT GroupName FROM MenuGroupInfo WHERE GroupName LIKE 'i14그룹%'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                form.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void UserMovedToAnotherGroupGetsThatGroupsMenu()
        {
            GroupWithUser("i14빈그룹", "i14move");
            MDIForm before = OpenMain("i14move");
            Assert.False(HasMenu(before, "관리자", "사용자별그룹설정"));
            before.Dispose();

            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "사용자별그룹설정");
                // Saving with no group picked must give only the pick-a-group message.
                TestDatabase.Call(form, "btnNew_Click", Field<DimodeButton>(form, "btnNew"), EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(new[] { "그룹을 선택해주세요." }, closer.Messages.ToArray());
                var grid = Field<DimodeDataGridView>(form, "DvUserInfo");
                SelectRow(grid, "USERID", "i14move");
                TestDatabase.Call(form, "FillPanelInfo");
                // FillPanelInfo shows the user's current group before it is changed.
                Assert.Equal("i14빈그룹", Field<DimodeComboBox>(form, "comboGROUPNAME").Text);
                Pick(Field<DimodeComboBox>(form, "comboGROUPNAME"), "관리자");
                TestDatabase.Call(form, "btnNew_Click", Field<DimodeButton>(form, "btnNew"), EventArgs.Empty);
                Application.DoEvents();
                // Still one message after the second save, so saving the move added no message.
                Assert.Single(closer.Messages);
                form.Close();
            }
            main.Dispose();
            DataTable groups = Query("SELECT GroupNO, GroupName FROM MenuGroupUser WHERE UserID = 'i14move'");
            // One membership row, now the 관리자 group: the user is moved, not added to a second
            // group.
            Assert.Single(groups.Rows);
            Assert.Equal("관리자", groups.Rows[0]["GroupName"]);

            MDIForm after = OpenMain("i14move");
            Assert.True(HasMenu(after, "관리자", "사용자별그룹설정"));
            after.Dispose();
        }

        [Fact]
        public void NewUserIsSavedWithItsGroupAndLogsIntoItsMenu()
        {
            Exec("DELETE FROM WD WHERE UserID IN ('i14new', 'i14!x')");
            Exec("DELETE FROM MenuGroupUser WHERE UserID = 'i14new'");
            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "사용자관리");
                var btnNew = Field<DimodeButton>(form, "btnNew");
                var pid = Field<DimodePIDFinder>(form, "pidCurrentPerson");
                Field<DimodeTextBox>(form, "txtUserID").Text = "i14!x";
                // The first save uses an id with a special character and the second a weak
                // password; each must be refused with its own message and neither may write a WD
                // row.
                TestDatabase.Call(form, "btnNew_Click", btnNew, EventArgs.Empty);
                Field<DimodeTextBox>(form, "txtUserID").Text = "i14new";
                Pick(Field<DimodeComboBox>(form, "comboGROUPNAME"), "관리자");
                pid.SubTextName = "i14새사용자";
                pid.SubTextPID = "14014";
                Field<DimodeTextBox>(form, "txtPassword").Text = "abcd";
                Field<DimodeTextBox>(form, "txtPasswordRe").Text = "abcd";
                TestDatabase.Call(form, "btnNew_Click", btnNew, EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(new[] { "아이디에는 특수 문자를 사용할 수 없습니다.", "쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요." }, closer.Messages.ToArray());
                Assert.Empty(Query("SELECT * FROM WD WHERE UserID IN ('i14new', 'i14!x')").Rows);

                // Messages are cleared so the next save is checked for producing none of its own.
                closer.Messages.Clear();
                // chkCashlist_right1 checked is expected to put '*' first in CASHLIST_RIGHT, as
                // asserted after saving.
                Field<DimodeCheckBox>(form, "chkCashlist_right1").Checked = true;
                Field<DimodeTextBox>(form, "txtPassword").Text = "I14pass!word";
                Field<DimodeTextBox>(form, "txtPasswordRe").Text = "I14pass!word";
                TestDatabase.Call(form, "btnNew_Click", btnNew, EventArgs.Empty);
                Application.DoEvents();
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));
                form.Close();
            }
            main.Dispose();
            DataTable user = Query("SELECT UserName, UserPID, CSH, CASHLIST_RIGHT FROM WD WHERE UserID = 'i14new'");
            // UserName comes from the name set on the person finder, not from the id.
            Assert.Equal("i14새사용자", user.Rows[0]["UserName"]);
            Assert.Equal("*", user.Rows[0]["CASHLIST_RIGHT"].ToString().Substring(0, 1));
            Assert.Equal("관리자", Query("SELECT GroupName FROM MenuGroupUser WHERE UserID = 'i14new'").Rows[0][0]);

            MDIForm after = OpenMain("i14new");
            Assert.True(HasMenu(after, "관리자", "사용자관리"));
            after.Dispose();
        }

        [Fact]
        public void WorkHistoryListsThePickedUsersWorkOfThePeriod()
        {
            MDIForm main;
            using (var closer = new DialogCloser())
            {
                Form form = OpenAdmin(out main, "관리자", "작업히스토리");
                var pastor = Field<DimodeComboBox>(form, "comboPastor");
                Assert.True(pastor.Items.Count > 0);
                pastor.SelectedIndex = 0;
                // The first pastor's key is used as MYUSERPID for the inserted history rows, tying
                // them to the picked user.
                string pid = pastor.SelectedItemKey;
                // Clears the test day's rows so only the rows inserted next are listed.
                Exec("DELETE FROM WRITEHISTORY_CASH WHERE SDATE = '2031-03-14'");
                Exec("INSERT INTO WRITEHISTORY_CASH (MYUSERNAME, MYCOMPUTERNAME, SDATE, STIME, CONTENT, GUBUN, GUBUN1, TargetPID, TargetName, MYUSERPID) VALUES (N'i14', N'pc', '2031-03-14', '09:00:00', N'i14 첫 작업', N'i14구분', N'저장', -1, N'없음', " + pid + ")");
                Exec("INSERT INTO WRITEHISTORY_CASH (MYUSERNAME, MYCOMPUTERNAME, SDATE, STIME, CONTENT, GUBUN, GUBUN1, TargetPID, TargetName, MYUSERPID) VALUES (N'i14', N'pc', '2031-03-14', '10:00:00', N'i14 둘째 작업', N'i14구분', N'삭제', -1, N'없음', " + pid + ")");
                // This row is one day after the search period and must not be listed.
                Exec("INSERT INTO WRITEHISTORY_CASH (MYUSERNAME, MYCOMPUTERNAME, SDATE, STIME, CONTENT, GUBUN, GUBUN1, TargetPID, TargetName, MYUSERPID) VALUES (N'i14', N'pc', '2031-03-15', '10:00:00', N'i14 기간 밖', N'i14구분', N'삭제', -1, N'없음', " + pid + ")");
                Field<DimodeDateTimePicker>(form, "timeStart").Value = "2031-03-14";
                Field<DimodeDateTimePicker>(form, "timeEnd").Value = "2031-03-14";
                TestDatabase.Call(form, "btnSearch_Click", form, EventArgs.Empty);
                Application.DoEvents();
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));
                var grid = Field<DimodeDataGridView>(form, "DvWriteHistory");
                var contents = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["CONTENT"].Value.ToString()).ToArray();
                // Start and end are the same day, so only that day's two rows are listed, the
                // later one first.
                Assert.Equal(new[] { "i14 둘째 작업", "i14 첫 작업" }, contents);
                form.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void UsageFeeNoticeLooksTheChurchUpOnTheBillingSide()
        {
            string saved = Constants.LanroTec.C_ENV;
            // main starts as null so the finally block can tell whether the main form was opened
            // before something threw.
            MDIForm main = null;
            try
            {
                using (var closer = new DialogCloser())
                {
                    main = OpenMain("admin");
                    // C_ENV is changed after the main form opens and before the menu click, so the
                    // screen is built with the changed value.
                    Constants.LanroTec.C_ENV = "branevex";
                    MenuItem(main, "관리자", "사용료납부및조회").PerformClick();
                    Application.DoEvents();
                    // The screen is taken from the main form's modeless-form table by its program
                    // name.
                    Form form = main._htModalLessFormsNew["사용료납부및조회"];
                    Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));
                    var screen = (Forms.관리자.사용료납부및조회)form;
                    Assert.Equal("20260001", screen._mngChurchId);
                    // usrEncript 는 ENCRYPTBYPASSPHRASE 의 16진 문자열 (부를 때마다 다른 값)
                    Assert.Matches("^[0-9A-F]{16,}$", screen._mngChurchIdEnc);

                    // The label click hides the form and stores today's date as yyyyMMdd under
                    // Bill/OneDay and "1" under Bill/OneDayChk in the registry.
                    TestDatabase.Call(form, "caldalixLabel1_Click", form, EventArgs.Empty);
                    Assert.False(form.Visible);
                    Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "Bill", "OneDay"));
                    Assert.Equal("1", IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "Bill", "OneDayChk"));
                    form.Close();
                }
            }
            finally
            {
                // Restores C_ENV whatever happened, so later tests see the saved value.
                Constants.LanroTec.C_ENV = saved;
                if (main != null) main.Dispose();
            }
        }
    }
}
