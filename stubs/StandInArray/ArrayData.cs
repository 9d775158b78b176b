// Stand-in for the storage array: the root of an array data file, the XmlSerializer XML of this class
// (the array's object graph and its recovery failure list).
using System;
using devmgr.versioned.symbol;

namespace StandInArray
{
    public class ArrayData
    {
        public ObjectBundle objectBundle;
        public FailureTypeList failureTypeList;

        public ArrayData() { }
    }
}
