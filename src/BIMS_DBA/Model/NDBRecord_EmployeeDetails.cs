/*
 * Data class for one employee row: ID and name, gender, email, creation time and creator, login
 * password, company, management, station, duty, class, an integer permission range and a check
 * flag kept as text.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 员工信息
    /// </summary>
    public class NDBRecord_EmployeeDetails : NDBRecord_Model
    {
        public string WorkID { get; set; }
        public string WorkName { get; set; }
        public string Gender { get; set; }
        public string Email { get; set; }
        public DateTime CreateTime { get; set; }
        public string CreateMan { get; set; }
        public string Password { get; set; }
        public string Company { get; set; }
        public string Management { get; set; }
        public string Station { get; set; }
        public string Duty { get; set; }
        public string Class { get; set; }
        public int PermitRange { get; set; }
        public string IfCheck { get; set; }
    }
}
