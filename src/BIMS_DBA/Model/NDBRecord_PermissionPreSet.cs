/*
 * Permission defaults for one duty. The class carries the same 28 int flags, with the same names,
 * as the per-employee permission record, plus a permit range.
 */
namespace BIMS_DBA.Model
{
    /// <summary>
    /// 按职务预设的权限
    /// </summary>
    public class NDBRecord_PermissionPreSet : NDBRecord_Model
    {
        public string Duty { get; set; }
        /// <summary>
        /// PermitRange is text here with a default of "0", while the employee record stores it as
        /// an int. Copying between the two needs a conversion.
        /// </summary>
        public string PermitRange { get; set; } = "0";
        public int P1001 { get; set; }
        public int P1002 { get; set; }
        public int P1003 { get; set; }
        public int P1004 { get; set; }
        public int P1005 { get; set; }
        public int P2001 { get; set; }
        public int P2002 { get; set; }
        public int P2003 { get; set; }
        public int P2004 { get; set; }
        public int P2005 { get; set; }
        public int P2006 { get; set; }
        public int P3001 { get; set; }
        public int P3002 { get; set; }
        public int P3003 { get; set; }
        public int P3004 { get; set; }
        public int P3005 { get; set; }
        public int P3006 { get; set; }
        public int P3007 { get; set; }
        public int PS001 { get; set; }
        public int PS002 { get; set; }
        public int PS003 { get; set; }
        public int PS004 { get; set; }
        public int PS005 { get; set; }
        public int PS006 { get; set; }
        public int PS007 { get; set; }
        public int PS008 { get; set; }
        public int PS009 { get; set; }
        public int PS010 { get; set; }
    }
}
