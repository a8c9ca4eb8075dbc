/*
 * A test helper whose constructor fills a shift record with fixed sample data, taking its times
 * from the current clock, and at once prints the off-duty report, so merely creating the object
 * sends a print.
 */
namespace GARTEDOR.PosUI.PosReport
{
	public class TestOffdutyReport
	{
		private PrintOffdutyReport report=new PrintOffdutyReport();
		public TestOffdutyReport()
		{
			report.ShiftRecord=new GARTEDOR.MOD.RtlShiftRecord();
			report.ShiftRecord.BeginNo="RO2008030100001";
			report.ShiftRecord.EndNo="RO2008030100019";
			report.ShiftRecord.BeginTime=System.DateTime.Now.AddHours(8);
			report.ShiftRecord.EndTime=System.DateTime.Now.AddMinutes(-12);
			report.ShiftRecord.BillCount=19;
			report.ShiftRecord.InitializeAmt=100;
			report.ShiftRecord.MachineNo="1";
			report.ShiftRecord.ResidualAmt=753;
			report.ShiftRecord.SaleAmt=657;
			report.ShiftRecord.WarehouseNoOfW="DP001";
			report.ShiftRecord.WarehouseNameOfW="店铺001";
			report.ShiftRecord.EmpNoOfE="administrator";
			report.ShiftRecord.EmpNameOfE="系统管理员";
			report.Print();
		}
	}
}
