/*
 * Holds one employee's permission flags as 28 int properties and reads them by name through
 * reflection. PermissionNames is computed once from every public int property of this class.
 * Adding any int property therefore adds it to that list, whether or not it is a permission.
 */
using System.Linq;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 员工权限分配
    /// </summary>
    public class NDBRecord_PermissionDistribution : NDBRecord_Model
    {
        /// <summary>
        /// 全部权限项的列名
        /// </summary>
        public static readonly string[] PermissionNames = typeof(NDBRecord_PermissionDistribution).GetProperties()
            .Where(p => p.PropertyType == typeof(int)).Select(p => p.Name).ToArray();

        public string WorkID { get; set; }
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

        public int GetPermission(string name)
        {
            // The name must match a property exactly, including case. An unknown name makes
            // GetProperty return null, so the call throws. The unboxing cast requires an int
            // property, so WorkID cannot be read here.
            return (int)GetType().GetProperty(name).GetValue(this, null);
        }
    }
}
