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

        /// <summary>CONST 22.5 and CONST -3.5 into SUBTRACT (26), its output and CONST 4 into DIVIDE (6.5).</summary>
        public const string SubtractDivideJson = @"{""cells"":[
 {""shape"":""rect"",""id"":""c1"",""position"":{""x"":10,""y"":10},""data"":{""typeId"":243,""indexNum"":1,""name"":""CONST""},
  ""ports"":{""items"":[{""id"":""o"",""group"":""out"",""DataType"":""65535"",""data"":{""name"":""out"",""default"":""22.5"",""unit"":""""}}]}},
 {""shape"":""rect"",""id"":""c2"",""position"":{""x"":10,""y"":90},""data"":{""typeId"":243,""indexNum"":2,""name"":""CONST""},
  ""ports"":{""items"":[{""id"":""o"",""group"":""out"",""DataType"":""65535"",""data"":{""name"":""out"",""default"":""-3.5"",""unit"":""""}}]}},
 {""shape"":""rect"",""id"":""c3"",""position"":{""x"":200,""y"":90},""data"":{""typeId"":243,""indexNum"":3,""name"":""CONST""},
  ""ports"":{""items"":[{""id"":""o"",""group"":""out"",""DataType"":""65535"",""data"":{""name"":""out"",""default"":""4"",""unit"":""""}}]}},
 {""shape"":""rect"",""id"":""s1"",""position"":{""x"":200,""y"":10},""data"":{""typeId"":269,""indexNum"":1,""name"":""SUBTRACT""},
  ""ports"":{""items"":[
   {""id"":""a"",""group"":""in"",""DataType"":""65535"",""data"":{""name"":""in1"",""default"":""0"",""unit"":""""}},
   {""id"":""b"",""group"":""in"",""DataType"":""65535"",""data"":{""name"":""in2"",""default"":""0"",""unit"":""""}},
   {""id"":""o"",""group"":""out"",""DataType"":""65535"",""data"":{""name"":""out"",""default"":""0"",""unit"":""""}}]}},
 {""shape"":""rect"",""id"":""d1"",""position"":{""x"":400,""y"":10},""data"":{""typeId"":259,""indexNum"":1,""name"":""DIVIDE""},
  ""ports"":{""items"":[
   {""id"":""a"",""group"":""in"",""DataType"":""65535"",""data"":{""name"":""in1"",""default"":""0"",""unit"":""""}},
   {""id"":""b"",""group"":""in"",""DataType"":""65535"",""data"":{""name"":""in2"",""default"":""1"",""unit"":""""}},
   {""id"":""o"",""group"":""out"",""DataType"":""65535"",""data"":{""name"":""out"",""default"":""0"",""unit"":""""}}]}},
 {""shape"":""edge"",""id"":""e1"",""source"":{""cell"":""c1"",""port"":""o""},""target"":{""cell"":""s1"",""port"":""a""}},
 {""shape"":""edge"",""id"":""e2"",""source"":{""cell"":""c2"",""port"":""o""},""target"":{""cell"":""s1"",""port"":""b""}},
 {""shape"":""edge"",""id"":""e3"",""source"":{""cell"":""s1"",""port"":""o""},""target"":{""cell"":""d1"",""port"":""a""}},
 {""shape"":""edge"",""id"":""e4"",""source"":{""cell"":""c3"",""port"":""o""},""target"":{""cell"":""d1"",""port"":""b""}}
]}";

        public const string EnumList = @"[{""ObjectKey"":""ENUM Data"",""ObjectArray"":[""OnOff""]},{""ObjectKey"":""OnOff"",""ObjectArray"":[""Off"",""On""]}]";
    }
}
