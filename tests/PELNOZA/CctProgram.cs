using System.Collections.Generic;
using PELNOZA;

namespace Tests.PELNOZA
{
    /// <summary>
    /// A small block program: ADD (2 + 3) feeding an expression block "in1*2+1".
    /// </summary>
    public static class CctProgram
    {
        public const string MainJson = @"{""cells"":[
 {""shape"":""rect"",""id"":""r1"",""position"":{""x"":10,""y"":10},
  ""data"":{""typeId"":255,""indexNum"":1,""name"":""ADD""},
  ""ports"":{""items"":[
   {""id"":""a"",""group"":""in"",""DataType"":""65535"",""data"":{""name"":""a"",""default"":""2"",""unit"":""""}},
   {""id"":""b"",""group"":""in"",""DataType"":""65535"",""data"":{""name"":""b"",""default"":""3"",""unit"":""""}},
   {""id"":""o"",""group"":""out"",""DataType"":""65535"",""data"":{""name"":""o"",""default"":""0"",""unit"":""""}}]}},
 {""shape"":""rect"",""id"":""r2"",""position"":{""x"":200,""y"":10},
  ""data"":{""typeId"":223,""indexNum"":2,""name"":""EXP"",""expression"":""in1*2+1""},
  ""ports"":{""items"":[
   {""id"":""i"",""group"":""in"",""DataType"":""65535"",""data"":{""name"":""in1"",""default"":""0"",""unit"":""""}},
   {""id"":""o"",""group"":""out"",""DataType"":""65535"",""data"":{""name"":""out"",""default"":""0"",""unit"":""""}}]}},
 {""shape"":""edge"",""id"":""e1"",""source"":{""cell"":""r1"",""port"":""o""},""target"":{""cell"":""r2"",""port"":""i""}}
]}";

        public const string EnumList = @"[{""ObjectKey"":""ENUM Data"",""ObjectArray"":[""OnOff""]},{""ObjectKey"":""OnOff"",""ObjectArray"":[""Off"",""On""]}]";
    }
}
