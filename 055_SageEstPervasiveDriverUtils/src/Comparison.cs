/*
 * Declares an empty public class holding an empty private nested class.
 */
using System;

public class Comparison
{
    public Comparison()
    {
    }

    private class PervasiveComparisonDataTable
    {
        public PervasiveComparisonDataTable()
        {
        }
    }
}
