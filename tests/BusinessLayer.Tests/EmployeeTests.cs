/*
 * Tests CtlEmployee both through the combined employee-and-person DTO and through the bare
 * DaoEmployee. Saving assigns the keys, reading returns the saved fields, updating keeps the same
 * PersonID, and deleting is soft. The last test fixes which lookups return null and which throw
 * for missing IDs. It also checks that a failed DTO save writes no Person row.
 */
using RalraTro;
using RalraTro.BusinessLayer;
using Xunit;

namespace BusinessLayer.Tests
{
    /// <summary>Employees and their persons through CtlEmployee.</summary>
    public class EmployeeTests
    {
        [Fact]
        public void EmployeePersonIsSavedReadAndUpdated()
        {
            CtlEmployee ctl = new CtlEmployee();
            DtoEmployeePerson dto = ctl.GetNewEmployeePerson();
            dto.Shortcut = Db.UniqueKey("E", 15);
            dto.Forename = "Eva";
            dto.Surname = "Example";
            dto.PhonePrivate = "0123 456";
            dto.eMailBusiness = "eva@example.org";
            dto.eMailPrivat = "eva@example.net";
            ctl.SaveEmployeePerson(dto);
            Assert.True(dto.EmployeeID > 0);
            // One SaveEmployeePerson call produces both keys: the employee and its person.
            Assert.True(dto.PersonID > 0);

            DtoEmployeePerson read = ctl.GetEmployeePerson(dto.EmployeeID, true);
            Assert.Equal(dto.Shortcut, read.Shortcut);
            Assert.Equal("Example", read.Surname);
            Assert.Equal("0123 456", read.PhonePrivate);
            Assert.Equal("eva@example.org", read.eMailBusiness);
            Assert.Equal("eva@example.net", read.eMailPrivat);

            read.Surname = "Changed";
            ctl.SaveEmployeePerson(read);
            // The update keeps PersonID, so the change lands on the existing person row, which
            // GetPerson then confirms.
            Assert.Equal(dto.PersonID, read.PersonID);
            DaoPerson person = ctl.GetPerson((int)dto.PersonID, false);
            Assert.Equal("Changed", person.Surname);
            Assert.Equal("eva@example.org", person.eMailBusiness);
        }

        [Fact]
        public void EmployeeIsSavedAndSoftDeleted()
        {
            CtlEmployee ctl = new CtlEmployee();
            DaoEmployee employee = ctl.GetNewEmployee();
            employee.Shortcut = Db.UniqueKey("D", 15);
            ctl.SaveInstance<DaoEmployee>(employee, false);
            Assert.True(employee.EmployeeID > 0);
            // The filter is a raw condition string with the unique shortcut inlined, so it matches
            // only this employee.
            Assert.Contains(ctl.GetEmployeeList("[Shortcut]='" + employee.Shortcut + "'", null), e => e.EmployeeID == employee.EmployeeID);

            ctl.DeleteEmployee(employee.EmployeeID);
            Assert.NotNull(ctl.GetEmployee(employee.EmployeeID, true).DateDeleted);
        }

        [Fact]
        public void MissingRecordsGiveNullOrThrowAsAsked()
        {
            CtlEmployee ctl = new CtlEmployee();
            // For GetPerson, true gives null for a missing ID and false throws. GetEmployee with
            // false is expected to return null.
            Assert.Null(ctl.GetPerson(-1, true));
            Assert.Throws<AException>(() => ctl.GetPerson(-1, false));
            Assert.Null(ctl.GetEmployee(-1, false));
            Assert.Throws<AException>(() => ctl.DeleteEmployee(-1));

            DtoEmployeePerson missing = ctl.GetNewEmployeePerson();
            missing.EmployeeID = int.MaxValue;
            missing.Surname = Db.UniqueKey("Missing", 30);
            // EmployeeID int.MaxValue has no row, so the save throws ERR_RECORD_NOT_FOUND. The
            // unique surname lets the query below prove no Person row was written.
            Assert.Equal(AException.ERR_RECORD_NOT_FOUND, Assert.Throws<AException>(() => ctl.SaveEmployeePerson(missing)).MessageCode);
            Assert.Null(Db.Scalar("select [PersonID] from [ralraTro].[Person] where [Surname]=@p0", missing.Surname));
        }
    }
}
