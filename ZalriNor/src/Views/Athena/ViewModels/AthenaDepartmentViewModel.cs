/*
 * Wraps each department from a container in a display row. The rows expose the name with the
 * patient department name in parentheses, a joined address, and a labelled ID.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaDepartmentViewModel
    {
        #region Object model

        public ZalriNor.Services.Athena.AthenaServiceModels.AthenaDepartment Department;

        public string Name => Department.Name + " (" + Department.Patientdepartmentname + ")";
        /// <summary>
        /// Trimming spaces and commas removes leading and trailing separators. A null Address
        /// yields "City, State, Zip", and all-null parts yield an empty string. Gaps in the middle
        /// stay.
        /// </summary>
        public string Address => (Department.Address + ", " + Department.City + ", " + Department.State + ", " + Department.Zip).Trim(' ', ',');
        public string Id => $"ID: {Department.DepartmentId}";

        #endregion

       

        public static List<AthenaDepartmentViewModel> GetList(ZalriNor.Services.Athena.AthenaServiceModels.AthenaDepartmentContainer departmentContainer)
        {
            return departmentContainer.Departments.Select(
                d => new AthenaDepartmentViewModel() { Department = d }).ToList();
        }


    }
}
