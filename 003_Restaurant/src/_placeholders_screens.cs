// PLACEHOLDER (phase 0): lets the program compile until the POS screens work lands; delete when done.
using System;
using System.Windows.Forms;

namespace Restaurant
{
}
