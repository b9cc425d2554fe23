using System;
using System.Collections.Generic;
using System.Collections;

namespace MagicArticleRewriter
{
    class ObjCompare : System.Collections.IComparer
    {
        public enum ComparisonType
        {
            ID = 0,
            Name = 1
        }
        //This property will allow us to pick how we are going to compare
        private ComparisonType compMethod;
        //Specify the kind of comparison we are making
        public ComparisonType ComparisonMethod
        {
            get
            {
                return this.compMethod;
            }
            set
            {
                this.compMethod = value;
            }
        }
        //Define the comparison method
        public int Compare(object x, object y)
        {
            string[] xParts = x.ToString().Split('|');
            string[] yParts = y.ToString().Split('|');

            if (xParts[0].Length > yParts[0].Length)
                return 1;
            else if (xParts[0].Length < yParts[0].Length)
                return -1;
            else
                return 0;

        }

    }
}
