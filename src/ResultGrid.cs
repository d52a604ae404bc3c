/*
 * Read-only grid bound through a BindingSource to its own Datas list, so AddData both appends a
 * lead to Datas and shows it as a new row.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public class ResultGrid : DataGridView
    {
        private readonly BindingSource binding = new BindingSource();

        public List<Lead> Datas { get; } = new List<Lead>();

        public ResultGrid()
        {
            binding.DataSource = Datas;
            DataSource = binding;
            ReadOnly = true;
            AllowUserToAddRows = false;
        }

        public void AddData(Lead lead)
        {
            binding.Add(lead);
        }
    }
}
