namespace Restaurant
{
    /// <summary>
    /// Hands the table chosen on the table chart (frmtable.gettable) to the screen that opened
    /// it; "" when the chart closes without a table.
    /// </summary>
    public delegate void GetTableNo(string tableNo);
}
