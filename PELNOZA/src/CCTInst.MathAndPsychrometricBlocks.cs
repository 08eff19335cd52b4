/*
 * Implements the runtime behaviour of math, psychrometric, lookup-table and multiplexer function
 * blocks as static handlers that all share one signature: a function unit, its rectangle, input
 * and output port lists, and an optional attribute dictionary. Every handler first returns early
 * if any of the first four arguments is null. Each INST_ handler then refreshes its input ports
 * from the ports they reference through func.FindPortById before it computes anything. Most
 * handlers write one result into outports[0].prevalue, using System.Math, a PsychroLib calculator
 * in SI units, or a JSON policy read from dicAttrs. The two COMMON_ helpers do no refreshing
 * themselves, so their INST_ wrappers must copy inputs before calling them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using PsychroLib;//Psychrometrics库

namespace PELNOZA
{
    public static partial class CCTInst
    {
        /********************************************************************
        *描述：自然对数
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
       *参数3：传入端口列表
       *参数4：传出端口列表 
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_LOG(FuncUnit func
                                   , RectUnit rect
                                   , List<PortUnit> inports
                                   , List<PortUnit> outports
                                   , Dictionary<string, string> dicAttrs = null)
        {
            // Natural-logarithm block: it refreshes its inputs, then writes the natural log of the
            // first input into the first output. A null func, rect or port list ends the call
            // before anything is touched, so the outputs keep their previous values. dicAttrs is
            // never read here. Math.Log follows IEEE rules: 0 gives negative infinity, a negative
            // input gives NaN, and e gives 1.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Each input port stores the cell id and port id it reads from, and FindPortById
                // resolves them on the owning function unit. The lookup can return null, and the
                // next check handles that case.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Only a resolved port with a non-null value overwrites this input's prevalue;
                // otherwise the input keeps whatever it already held. The copy has to run before
                // the computation, because the math below reads the input ports and not the source
                // ports.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //参数检查 -如果必要的话
            if (inports.Count < 1 || outports.Count < 1)
                return;

            // 业务逻辑
            outports[0].prevalue.dFloat = Math.Log(inports[0].prevalue.dFloat);      
        }

        /********************************************************************
        *描述：以10为底的对数
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
       *参数3：传入端口列表
       *参数4：传出端口列表 
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_LOG10(FuncUnit func
                                   , RectUnit rect
                                   , List<PortUnit> inports
                                   , List<PortUnit> outports
                                   , Dictionary<string, string> dicAttrs = null)
        {
            // Base-10 logarithm block with the same copy-then-compute order as INST_LOG. For
            // example, 1000 gives 3 and 0.01 gives -2, while 0 gives negative infinity and a
            // negative input gives NaN.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the source port for this input from its stored cell and port ids.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // A missing source or a null value leaves this input unchanged; it is not cleared.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //参数检查 -如果必要的话
            if (inports.Count < 1 || outports.Count < 1)
                return;

            // 业务逻辑
            outports[0].prevalue.dFloat = Math.Log10(inports[0].prevalue.dFloat);
        }

        /********************************************************************
        *描述：多个变量相乘
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
       *参数3：传入端口列表
       *参数4：传出端口列表 
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/
        public static void INST_MULTIPLY(FuncUnit func
                        , RectUnit rect
                        , List<PortUnit> inports
                        , List<PortUnit> outports
                        , Dictionary<string, string> dicAttrs = null)
        {
            // Product of any number of inputs. Unlike the single-operand blocks, the computation
            // does not wait on a minimum input count. With no inputs the product loop never runs
            // and the output receives the starting value 1. For example, inputs 2, 3 and 4 give 1
            // × 2 × 3 × 4 = 24.
            if (func == null || rect == null || inports == null || outports == null)
                return;
            //clear buffer
            double dbuffer = 1.0f;
            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Refreshes every input from its referenced port before any multiplication begins.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //compute
            foreach (PortUnit port in inports)
            {
                // Multiplies the inputs in list order. A NaN input makes the product NaN, and a
                // zero makes it zero unless another input is infinite or NaN. The output count is
                // checked only after this loop, so with no output port the product is simply
                // dropped.
                dbuffer *= port.prevalue.dFloat;
            }

            //参数检查 -如果必要的话		
            if (outports.Count < 1)
                return;

            //业务逻辑
            outports[0].prevalue.dFloat = dbuffer;
        }

        /********************************************************************
        *描述：求反运算
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
       *参数3：传入端口列表
       *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_NEGATE(FuncUnit func
                                   , RectUnit rect
                                   , List<PortUnit> inports
                                   , List<PortUnit> outports
                                   , Dictionary<string, string> dicAttrs = null)
        {
            // Sign flip of the first input; any extra inputs are refreshed but ignored. For
            // example, 3.5 becomes -3.5, and 0 becomes negative zero, which compares equal to 0.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Looks up the referenced source port for this input.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Keeps the input's old value when no source value is available.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }


            //参数检查 -如果必要的话
            if (inports.Count < 1 || outports.Count < 1)
                return;

            // 业务逻辑
            outports[0].prevalue.dFloat = -inports[0].prevalue.dFloat;
        }


        /********************************************************************
        *描述：乘方运算
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_POWER(FuncUnit func
                                      , RectUnit rect
                                      , List<PortUnit> inports
                                      , List<PortUnit> outports
                                      , Dictionary<string, string> dicAttrs = null)
        {
            // Power block: it outputs inports[0] raised to inports[1], so it needs at least two
            // inputs and one output before it computes. For example, 2 and 10 give 1024, and 9 and
            // 0.5 give 3. Math.Pow returns NaN for a negative base with a non-integer exponent,
            // such as -8 and 0.5.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Both the base port and the exponent port are resolved through the same lookup.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // An unresolved exponent keeps its previous value, which still feeds into the
                // result.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }


            //参数检查 -如果必要的话
            if (inports.Count < 2 || outports.Count < 1)
                return;


            // 业务逻辑
            outports[0].prevalue.dFloat = Math.Pow(inports[0].prevalue.dFloat, inports[1].prevalue.dFloat);
        } 

        /********************************************************************
        *描述：四舍五入到最近的整数(浮点数)
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_ROUND(FuncUnit func
                                      , RectUnit rect
                                      , List<PortUnit> inports
                                      , List<PortUnit> outports
                                      , Dictionary<string, string> dicAttrs = null)
        {
            // Rounds the first input to a whole number but keeps it as a double. Math.Round
            // without a mode sends midpoints to the even neighbour, so 2.5 becomes 2, 3.5 becomes
            // 4 and -2.5 becomes -2. Other values go to the nearest integer, so 2.6 becomes 3.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the referenced port before rounding.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // The rounding below reads this refreshed value.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }


            //参数检查 -如果必要的话
            if (inports.Count < 1 || outports.Count < 1)
                return;

            // 业务逻辑
            outports[0].prevalue.dFloat = Math.Round(inports[0].prevalue.dFloat);
        }        

        /********************************************************************
        *描述：正弦函数
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_SIN(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Sine of the first input, which Math.Sin takes in radians. For example, π/2 gives 1,
            // while an input of 90 gives about 0.894, not 1. An infinite input gives NaN.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the referenced port for the angle input.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Keeps the previous angle when there is no source value.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //参数检查 -如果必要的话
            if (inports.Count < 1 || outports.Count < 1)
                return;

            // 业务逻辑
            outports[0].prevalue.dFloat = Math.Sin(inports[0].prevalue.dFloat);
        }

        /********************************************************************
        *描述：求平方根
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_SQRT(FuncUnit func
                                     , RectUnit rect
                                     , List<PortUnit> inports
                                     , List<PortUnit> outports
                                     , Dictionary<string, string> dicAttrs = null)
        {
            // Square root of the first input. For example, 16 gives 4 and 2 gives about 1.4142,
            // while any negative input gives NaN.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the referenced port for the radicand.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // A missing source leaves the radicand at its previous value.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //参数检查 -如果必要的话
            if (inports.Count < 1 || outports.Count < 1)
                return;

            // 业务逻辑
            outports[0].prevalue.dFloat = Math.Sqrt(inports[0].prevalue.dFloat);

        }

        /********************************************************************
        *描述：减法
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/
        public static void INST_SUBTRACT(FuncUnit func
                                     , RectUnit rect
                                     , List<PortUnit> inports
                                     , List<PortUnit> outports
                                     , Dictionary<string, string> dicAttrs = null)
        {
            // Subtracts every later input from the first one, in list order. For example, 10, 3
            // and 2 give 10 − 3 − 2 = 5, and a single input passes through unchanged. The starting
            // value 0 assigned here is replaced by inports[0] before it is used.
            if (func == null || rect == null || inports == null || outports == null)
                return;
            //clear buffer
            double dbuffer = 0.0f;
            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // All inputs are refreshed before the subtraction reads any of them.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);
                // Unresolved inputs keep their old values and still take part in the subtraction.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //compute - subtract
            dbuffer = inports[0].prevalue.dFloat;

            // Starting at index 1 keeps the first input, the value being subtracted from, out of
            // the loop.
            for (int i = 1; i < inports.Count; i++)
            {
                // Each pass removes one later input, so the order of the ports after the first
                // does not change the result except through floating-point rounding.
                dbuffer -= inports[i].prevalue.dFloat;
            }

            //参数检查 -如果必要的话		
            if (outports.Count < 1)
                return;

            //业务逻辑
            outports[0].prevalue.dFloat = dbuffer;
        }

        /********************************************************************
        *描述：正切函数
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_TAN(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Tangent of the first input in radians. Near odd multiples of π/2 it returns very
            // large magnitudes rather than an error; for example, 1.5707 gives roughly 10381.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the referenced port for the angle.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Keeps the previous angle when no value is available.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //参数检查 -如果必要的话
            if (inports.Count < 1 || outports.Count < 1)
                return;

            // 业务逻辑
            outports[0].prevalue.dFloat = Math.Tan(inports[0].prevalue.dFloat);
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_01(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Copy-only block: it refreshes each input from its referenced port and computes
            // nothing, so its outputs stay as they were. INST_MSC_02 through INST_MSC_12 repeat
            // this same body.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Same port lookup as in the arithmetic blocks.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // After this copy the inputs hold the referenced values, and that refresh is the
                // handler's only effect.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_02(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Copy-only like INST_MSC_01: only the input ports change, and no output is written.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's referenced port.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Copies the value in only when the source and its value exist.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_03(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Input refresh only; the output list is checked for null but otherwise left alone.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Looks up the source for this input.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_04(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Refreshes the inputs and writes nothing else.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
        * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_05(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Input refresh only, identical to the other INST_MSC_ handlers.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_06(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Copies values into the input ports and leaves the outputs untouched.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_07(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Refresh-only handler; dicAttrs is ignored.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_08(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Input refresh only.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }
        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_09(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Copies the referenced values into the inputs and computes no result.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_10(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Refresh-only handler; any values on the outputs persist.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_11(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Input refresh only, with the same null guard as its siblings.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：拷贝-动作函数 - 该函数除了拷贝端口外没有任何意义
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：特征属性列表
         * 注意：基础参数的prevalue才是真实参数可以被改变
        *********************************************************************/

        public static void INST_MSC_12(FuncUnit func
                                          , RectUnit rect
                                          , List<PortUnit> inports
                                          , List<PortUnit> outports
                                          , Dictionary<string, string> dicAttrs = null)
        {
            // Last of the copy-only handlers; it refreshes the inputs and returns.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：计算绝对湿度
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_ABS_HUMIDITY(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Absolute-humidity block. It computes 6.112·exp(17.67·T/(T+243.5)) · H · 2.1674 /
            // (273.15 + T), where T is inports[0] read as degrees Celsius, since the formula adds
            // 273.15 to get kelvin, and H is inports[1] used as it stands. The result is rounded
            // to four decimals. It indexes inports[0], inports[1] and outports[0] directly, so
            // those ports must exist.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the temperature and humidity sources before the formula reads them.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Worked example for the formula below: T = 20 and H = 50 give an exponent of
                // 353.4/263.5 ≈ 1.3412, exp ≈ 3.8235, times 6.112 ≈ 23.369, times 50 × 2.1674 ≈
                // 2532.5, and divided by 293.15 ≈ 8.6391.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            //计算
            outports[0].prevalue.dFloat = Math.Round(6.112 * Math.Exp(17.67 * (inports[0].prevalue.dFloat) / (inports[0].prevalue.dFloat + 243.5)) * inports[1].prevalue.dFloat * 2.1674 / (273.15 + inports[0].prevalue.dFloat), 4);
        }

        /********************************************************************
        *描述：计算露点温度
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_DEW_POINT(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Dew-point block using PsychroLib in SI units. inports[0] is the dry-bulb temperature
            // in °C and inports[1] is relative humidity in percent, which is divided by 100
            // because the library takes a 0–1 fraction, so 50 enters as 0.5. The dew point in °C
            // is rounded to four decimals. A new calculator object is built on every call.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the temperature and humidity sources.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Both values must be current before the library call that follows.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // 参考 https://github.com/psychrometrics/psychrolib
            Psychrometrics psy = new Psychrometrics(UnitSystem.SI); // This defines the units used for input and output, for example, UnitSystem.SI or UnitSystem.IP

            //业务逻辑            
            outports[0].prevalue.dFloat = Math.Round(psy.GetTDewPointFromRelHum(inports[0].prevalue.dFloat, (inports[1].prevalue.dFloat / 100)), 4);

        }

        /********************************************************************
        *描述：计算焓
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_ENTHALPY(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Moist-air enthalpy block. inports[0] goes to GetStandardAtmPressure, which in SI
            // takes an altitude in metres and returns pascals, and inports[1] is the dry-bulb
            // temperature. inports[2] holds relative humidity in percent and inports[3] holds dew
            // point; the Setup attribute decides which one is used. The library returns J/kg,
            // which is divided by 1000 and rounded to four places, so 50625 J/kg comes out as
            // 50.625.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves all four possible inputs, including the one the chosen branch will
                // ignore.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Keeps each input's old value when its source is missing.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // 参考 https://github.com/psychrometrics/psychrolib
            Psychrometrics psy = new Psychrometrics(UnitSystem.SI); // This defines the units used for input and output, for example, UnitSystem.SI or UnitSystem.IP

            //变化点：dicAttrs["Setup"] 为 "RH" 时用相对湿度，否则用露点温度
            if (dicAttrs["Setup"] == "RH")
            {                
                // RH path: it computes the humidity ratio from dry-bulb, the RH fraction and
                // standard pressure, then the enthalpy from dry-bulb and that ratio; for example,
                // 60 on inports[2] enters as 0.6. dicAttrs must be non-null and contain Setup, or
                // the indexer throws.
                outports[0].prevalue.dFloat = Math.Round(psy.GetMoistAirEnthalpy(inports[1].prevalue.dFloat, psy.GetHumRatioFromRelHum(inports[1].prevalue.dFloat, (inports[2].prevalue.dFloat / 100), psy.GetStandardAtmPressure(inports[0].prevalue.dFloat))) / 1000, 4);
            }
            else
            {
                // Dew-point path, taken for any Setup value other than the exact, case-sensitive
                // string RH. Here the humidity ratio comes from inports[3] and standard pressure
                // alone, so inports[2] is unused.
                outports[0].prevalue.dFloat = Math.Round(psy.GetMoistAirEnthalpy(inports[1].prevalue.dFloat, psy.GetHumRatioFromTDewPoint(inports[3].prevalue.dFloat, psy.GetStandardAtmPressure(inports[0].prevalue.dFloat))) / 1000, 4);
            }
        }

        /********************************************************************
        *描述：计算是否可以免费制冷
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_FREE_COOL_AVAIL(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Refreshes its inputs only; this handler computes and writes no output.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's referenced port.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Copies a value in when one is available.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }
        }

        /********************************************************************
        *描述：计算相对湿度
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_RELATIVE_HUMIDITY(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Relative-humidity block that produces a percentage clamped to the range 0–100.
            // inports[0] feeds standard pressure, inports[1] is dry-bulb, inports[2] is wet-bulb
            // and inports[3] is dew point. Setup selects which of the last two is used.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the altitude and temperature sources.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Keeps any missing input at its previous value.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // refb holds the unclamped percentage, so the range check runs once for both branches.
            double refb = 0;
            // 参考 https://github.com/psychrometrics/psychrolib
            Psychrometrics psy = new Psychrometrics(UnitSystem.SI); // This defines the units used for input and output, for example, UnitSystem.SI or UnitSystem.IP

            //变化点：dicAttrs["Setup"] 为 "WB" 时用湿球温度，否则用露点温度
            if (dicAttrs["Setup"] == "WB")
            {
                // Wet-bulb path, chosen only when Setup equals WB exactly. It computes the
                // humidity ratio from dry-bulb, wet-bulb and standard pressure, then the relative
                // humidity as a 0–1 fraction, multiplies by 100 and rounds to four places.
                // Standard pressure is computed twice from the same altitude and gives the same
                // value both times.
                refb = Math.Round(psy.GetRelHumFromHumRatio(inports[1].prevalue.dFloat, psy.GetHumRatioFromTWetBulb(inports[1].prevalue.dFloat, inports[2].prevalue.dFloat, psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)), psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)) * 100, 4);
            }
            else
            {
                // Dew-point path for every other Setup value, in which inports[2] is unused. After
                // this, the clamp turns a rounded 100.0003 into 100 and a -0.2 into 0, while
                // values strictly between 0 and 100 pass through.
                refb = Math.Round(psy.GetRelHumFromHumRatio(inports[1].prevalue.dFloat, psy.GetHumRatioFromTDewPoint(inports[3].prevalue.dFloat, psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)), psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)) * 100, 4);

            }

            //业务逻辑
            if (refb <= 0)
                outports[0].prevalue.dFloat = 0;
            else if (refb >= 100)
                outports[0].prevalue.dFloat =  100;
            else 
                outports[0].prevalue.dFloat = refb;
        }

        /********************************************************************
        *描述：计算湿球温度
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_WET_BULB(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Wet-bulb temperature block that returns °C rounded to four decimals. It uses the
            // same port layout and Setup switch as INST_ENTHALPY: RH selects relative humidity on
            // inports[2], and any other value selects dew point on inports[3].
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the altitude, dry-bulb and humidity sources.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Missing sources leave their inputs unchanged.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // 参考 https://github.com/psychrometrics/psychrolib
            Psychrometrics psy = new Psychrometrics(UnitSystem.SI); // This defines the units used for input and output, for example, UnitSystem.SI or UnitSystem.IP

            //变化点：dicAttrs["Setup"] 为 "RH" 时用相对湿度，否则用露点温度
            if (dicAttrs["Setup"] == "RH")
            {
                // Computes the humidity ratio from dry-bulb and the RH fraction, then
                // GetTWetBulbFromHumRatio solves for the wet-bulb temperature that yields that
                // ratio at standard pressure.
                outports[0].prevalue.dFloat = Math.Round(psy.GetTWetBulbFromHumRatio(inports[1].prevalue.dFloat, psy.GetHumRatioFromRelHum(inports[1].prevalue.dFloat, (inports[2].prevalue.dFloat / 100), psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)), psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)), 4);
            }
            else
            {
                // Same solve, except the humidity ratio comes from the dew point on inports[3].
                outports[0].prevalue.dFloat = Math.Round(psy.GetTWetBulbFromHumRatio(inports[1].prevalue.dFloat, psy.GetHumRatioFromTDewPoint(inports[3].prevalue.dFloat, psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)), psy.GetStandardAtmPressure(inports[0].prevalue.dFloat)), 4);

            }
        }

        /********************************************************************
        *描述：COMMON_转换 - 布尔 枚举
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void COMMON_BOOL_ENUM_TRANS(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Shared truth-table evaluator for the bool/enum conversion blocks. It reads no source
            // ports itself, so callers must refresh the inputs first. Each policy row lists an
            // expected value per input port plus a PresentValue, and the first row whose listed
            // inputs all match decides the output. If no row matches, the output keeps its
            // previous value.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            // The policy attribute text is wrapped as the value of a policy key so it parses as a
            // single JSON object. The text is expected to be a JSON array of row objects, which
            // the loop below walks. dicAttrs must contain a policy entry, or the indexer throws.
            JObject jStr = JsonConvert.DeserializeObject("{\"policy\":" + dicAttrs["policy"] + "}") as JObject;
            // i lives outside the loops because its value after the matching loop is what
            // separates a full match from an early break.
            int i = 0;

            // Collects the input port names in list order, so position i here pairs the i-th input
            // port with the row property of the same name.
            List<string> portstr = new List<string>();
            foreach (PortUnit port in inports)
            {
                // Names are taken as they stand; a row property matches only when it equals the
                // name exactly.
                portstr.Add(port.name);
            }

            // Rows are tried in array order, so an earlier matching row takes priority over later
            // ones.
            foreach (JToken xx in jStr["policy"])
            {
                // The matching loop repeats once per input port. Nothing inside it changes state,
                // so each repetition reaches the same final i, and the row verdict equals that of
                // a single pass.
                foreach (PortUnit port in inports)
                {
                    // A row with n properties holds n − 1 input conditions plus PresentValue, so i
                    // runs over the first n − 1 input ports by position. For example, a row with
                    // properties A, B and PresentValue checks input ports 0 and 1.
                    for (i = 0; i < xx.Children().Count() - 1; i++)
                    {
                        // A bool input becomes 1 or 0 so it can be compared with the converted row
                        // value; enum inputs are compared through iEnum instead.
                        ushort bsrcmatch = inports[i].prevalue.bBool ? (ushort)1 : (ushort)0;
                        // A condition fails only when the row names this port, its text is not the
                        // wildcard *, and GetType2Value, which converts the text according to the
                        // port's data type, returns a different number from the port's current
                        // value. A missing property or * counts as a match.
                        if (xx[portstr[i]] != null && xx[portstr[i]].ToString() != "*" && CCTUnitMgr.GetInstance().GetType2Value((CCTUnitMgr.DATA_TYPE)(inports[i].DataType), xx[portstr[i]].ToString())
                            != ((inports[i].DataType == ((int)CCTUnitMgr.DATA_TYPE.DT_BOOL)) ? bsrcmatch : inports[i].prevalue.iEnum))
                        {
                            // Leaving early keeps i below n − 1, which marks the row as not
                            // matched.
                            break;
                        }
                    }
                }

                // i equals n − 1 when every condition passed, and also when the row has only one
                // property, because then there are no conditions to check.
                if (i == xx.Children().Count() - 1)
                {
                    // The output port's data type decides which prevalue field receives
                    // PresentValue.
                    if (outports[0].DataType == ((int)CCTUnitMgr.DATA_TYPE.DT_BOOL))
                    {
                        // An empty PresentValue still counts as a matched row but writes nothing.
                        // Otherwise the token is cast to bool, which needs a value that Json.NET
                        // can convert.
                        if ((xx["PresentValue"]).ToString() != "")
                            outports[0].prevalue.bBool = (bool)xx["PresentValue"];
                    }
                    else
                    {
                        // Enum outputs store the row text after GetType2Value converts it for the
                        // output's data type.
                        if ((xx["PresentValue"]).ToString() != "")
                            outports[0].prevalue.iEnum = CCTUnitMgr.GetInstance().GetType2Value((CCTUnitMgr.DATA_TYPE)(outports[0].DataType), xx["PresentValue"].ToString());
                    }

                    // Stops at the first matching row.
                    break;
                }
            }
        }

        /********************************************************************
        *描述：指令计算，布尔转枚举
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_BOOL_TO_ENUM_TRANS(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Bool-to-enum conversion: it refreshes the inputs from their referenced ports, then
            // hands over to COMMON_BOOL_ENUM_TRANS, which requires a policy attribute.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the referenced port for each input.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // Copies a value in only when one exists.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // This call must come after the refresh, because the shared evaluator reads the inputs
            // without resolving their sources.
            COMMON_BOOL_ENUM_TRANS(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：指令计算，
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_CMD_HIER_BOOL_OUT(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Same refresh-then-evaluate sequence as INST_BOOL_TO_ENUM_TRANS. The output port's
            // data type decides whether a bool or an enum is written.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's source.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // Hands the refreshed ports and the policy to the shared evaluator.
            COMMON_BOOL_ENUM_TRANS(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：指令计算，
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_ENUM_TO_BOOL_TRANS(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Refreshes the inputs, then applies the shared policy table. A bool output receives a
            // cast PresentValue, and any other output receives a converted enum.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's source.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // Row matching and the output write happen in the shared evaluator.
            COMMON_BOOL_ENUM_TRANS(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：指令计算，
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_CMD_HIER_ENUM_OUT(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Refresh-then-evaluate like the other conversion wrappers; the only difference is
            // which blocks call it.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's source.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // Delegates to the shared truth-table evaluator after the refresh.
            COMMON_BOOL_ENUM_TRANS(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：多路复用器 - BOOL IO
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void COMMON_MUX_BOOL_ENUM_FLOAT(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Shared selector for the bool and enum multiplexer blocks, with inports[0] as the
            // selector. Each policy row pairs an Inputs value with a Mode that names an input
            // port. The first row whose Inputs matches the selector and whose Mode names an
            // existing input has that port's value copied to outports[0]. With no such row the
            // output is untouched, and like COMMON_BOOL_ENUM_TRANS it relies on the caller having
            // refreshed the inputs.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            // The policy attribute text is wrapped into a one-key JSON object here, the same way
            // as in COMMON_BOOL_ENUM_TRANS.
            JObject jStr = JsonConvert.DeserializeObject("{\"policy\":" + dicAttrs["policy"] + "}") as JObject;

            // Rows are scanned in order.
            foreach (JToken xx in jStr["policy"])
            {
                // The selector as 1 or 0 when it is a bool port. It is recomputed for each row,
                // although its value does not change during the call.
                ushort bsrcmatch = inports[0].prevalue.bBool ? (ushort)1 : (ushort)0;
                // A row without Inputs is skipped. Otherwise its text is converted for the
                // selector's data type and compared with the selector's bool number or its iEnum.
                if (xx["Inputs"] != null
                    && CCTUnitMgr.GetInstance().GetType2Value((CCTUnitMgr.DATA_TYPE)(inports[0].DataType), xx["Inputs"].ToString()) == ((inports[0].DataType == ((int)CCTUnitMgr.DATA_TYPE.DT_BOOL)) ? bsrcmatch : inports[0].prevalue.iEnum))
                {
                    // Mode is matched against port names, so a row may name the selector itself. A
                    // matching row whose Mode names no port falls through to the next row.
                    foreach (PortUnit port in inports)
                    {
                        // An exact, case-sensitive name comparison picks the source port.
                        if (xx["Mode"] != null && port.name == (xx["Mode"]).ToString())
                        {
                            // Bool ports copy bBool, and every other data type copies iEnum.
                            // dFloat is not carried here; INST_MUX_FLOAT_IO_BOOLMD handles that
                            // case with its own loop.
                            if (port.DataType == ((int)CCTUnitMgr.DATA_TYPE.DT_BOOL))
                                outports[0].prevalue.bBool = port.prevalue.bBool;
                            else
                                outports[0].prevalue.iEnum = port.prevalue.iEnum;
                            // Returns right after the first copy, so later rows cannot override
                            // it.
                            return;
                        }
                    }
                }
            }

        }

        /********************************************************************
        *描述：多路复用器 - BOOL IO
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_MUX_BOOL_IO_BOOLMD(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Refreshes the inputs and delegates to COMMON_MUX_BOOL_ENUM_FLOAT. The port data
            // types, not the handler name, decide which fields are compared and copied.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the selector and every data input.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // Selection happens only after all inputs are current.
            COMMON_MUX_BOOL_ENUM_FLOAT(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：多路复用器 - BOOL IO
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_MUX_BOOL_IO_ENUMMD(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Same refresh-and-select wrapper as INST_MUX_BOOL_IO_BOOLMD.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's source.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // The shared selector compares inports[0] against each row's Inputs value.
            COMMON_MUX_BOOL_ENUM_FLOAT(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：多路复用器 - BOOL IO
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_MUX_ENUM_IO_BOOLMD(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Refresh-and-select wrapper; the behaviour is decided entirely by the ports' data
            // types and the policy rows.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's source.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // Uses the same shared selector as the other mux wrappers.
            COMMON_MUX_BOOL_ENUM_FLOAT(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：多路复用器 - BOOL IO
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_MUX_ENUM_IO_ENUMMD(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Refresh-and-select wrapper identical in body to the other bool and enum multiplexer
            // handlers.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves each input's source.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // Copies the selected port's bBool or iEnum to the output through the shared selector.
            COMMON_MUX_BOOL_ENUM_FLOAT(func, rect, inports, outports, dicAttrs);
        }

        /********************************************************************
        *描述：多路复用器 - BOOL IO
        *参数1：发起方功能块实例的引用
        *参数2：发起方矩形对象引用
        *参数3：传入端口列表
        *参数4：传出端口列表
        *参数5：其他特征属性
         * 注意：基础参数的prevalue才是真实参数可以被改变
        ********************************************************************/

        public static void INST_MUX_FLOAT_IO_BOOLMD(FuncUnit func
                                           , RectUnit rect
                                           , List<PortUnit> inports
                                           , List<PortUnit> outports
                                           , Dictionary<string, string> dicAttrs = null)
        {
            // Float multiplexer: it uses the same row selection as COMMON_MUX_BOOL_ENUM_FLOAT but
            // does it inline, so the chosen port's dFloat is copied instead of bBool or iEnum.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            //拷贝输入端口值
            foreach (PortUnit port in inports)
            {
                // Resolves the selector and the float data inputs.
                PortUnit actports = func.FindPortById(port.InCellId, port.InPortId);

                // These refreshed values are what the selection below compares and copies.
                if (actports != null && actports.prevalue != null)
                    port.prevalue.CopyValue(actports.prevalue);
            }

            // The policy text is parsed the same way as in the shared helpers, and a missing
            // policy entry throws.
            JObject jStr = JsonConvert.DeserializeObject("{\"policy\":" + dicAttrs["policy"] + "}") as JObject;

            // Rows are tried in array order, and the earliest usable row wins.
            foreach (JToken xx in jStr["policy"])
            {
                // The selector is still treated as a bool or an enum; only the copied value is a
                // float.
                ushort bsrcmatch = inports[0].prevalue.bBool ? (ushort)1 : (ushort)0;
                // Rows without Inputs, or whose converted Inputs differs from the selector, are
                // skipped.
                if (xx["Inputs"] != null
                    && CCTUnitMgr.GetInstance().GetType2Value((CCTUnitMgr.DATA_TYPE)(inports[0].DataType), xx["Inputs"].ToString()) == ((inports[0].DataType == ((int)CCTUnitMgr.DATA_TYPE.DT_BOOL)) ? bsrcmatch : inports[0].prevalue.iEnum))
                {
                    // Searches the inputs for the port that Mode names.
                    foreach (PortUnit port in inports)
                    {
                        // The first input whose name equals Mode supplies the value.
                        if (xx["Mode"] != null && port.name == (xx["Mode"]).ToString())
                        {
                            // Copies dFloat whatever the chosen port's data type is.
                            outports[0].prevalue.dFloat = port.prevalue.dFloat;
                            // Ends the scan at the first successful copy. If no row yields a copy,
                            // the output keeps its previous value.
                            return;
                        }
                    }
                }
            }
        }

    }
}
