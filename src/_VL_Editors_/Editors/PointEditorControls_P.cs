/*
 * Turns mouse and keyboard input into one PointEditorControlsData_R record per Join call. Join
 * updates a fixed set of child instances (a mouse state, a keyboard state, a selection rect, key
 * matchers for named keys and TogEdge instances) and combines their bool results with AND, OR and
 * NOT. The key names come from static string slots that Join reads on every call. Create or
 * CreateDefault must run before Join, because they fill every child field that Join updates. Each
 * Join either mutates the instance in place or, in an immutable context, returns this when nothing
 * changed or a shallow copy holding the new children. Dispose releases the children in the reverse
 * of the order __Create__ made them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Core.Import;

#pragma warning disable 108610

namespace _VL_Editors_.Editors
{
    using _CoreLibBasics_.Control;
    using _VL_Skia_.IO.Keyboard;
    using _VL_Skia_.IO.Mouse;
    using global::VL.Lib.IO;
    using static _CoreLibBasics_.Primitive.Boolean._Operations_;
    /// <summary>
    /// Holds twenty child node instances plus the record they feed. Callers must keep the instance
    /// that Join returns, because in an immutable context it can be a different object from the one
    /// Join was called on.
    /// </summary>
    [SerializableAttribute()]
    [NameAttribute("PointEditorControls")]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CfwQHrt8ZilABCaEgA1qff", Name = "PointEditorControls")]
    [VL.Core.Import.SmellAttribute(symbolsmell: global::VL.Core.SymbolSmell.PatchedOpDummy)]
    public sealed class PointEditorControls_P : PatchedObject<PointEditorControls_P>, IDisposable
    {
        /// <summary>
        /// Create a default instance of PointEditorControls
        /// </summary>
        [MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NoyQd8P9cIbPZOEpYUqY8s", Name = "Create")]
        [CreateNewAttribute()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute()]
        [global::VL.Core.Import.SmellAttribute(symbolsmell: global::VL.Core.SymbolSmell.PatchedOpFactoryMethod)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static PointEditorControls_P Create([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=global::VL.Model.PinVisibility.OnlyInspector)] global::VL.Core.NodeContext Node_Context)
        {
            // The caller's context is tagged with this definition's two ids first, and only the
            // tagged context goes on to the constructor and to __Create__.
            Node_Context = Node_Context.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "CfwQHrt8ZilABCaEgA1qff");
            // NewIdentity gives the fresh instance its own identity. __Create__ then fills its
            // children and returns that same instance.
            var result = new PointEditorControls_P(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }

        /// <summary>
        /// Create a default instance of PointEditorControls
        /// </summary>
        [MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [CreateDefaultAttribute()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute()]
        [global::VL.Core.Import.SmellAttribute(symbolsmell: global::VL.Core.SymbolSmell.PatchedOpFactoryMethod)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static PointEditorControls_P CreateDefault()
        {
            // The thread-static field is non-null only while a CreateDefault call is in progress
            // on this thread. A nested call on the same thread therefore gets whatever
            // ReportRecursive returns, instead of building without end.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // No context is passed in here, so the instance hangs off NodeContext.CurrentRoot,
                // tagged with the same two ids that Create uses.
                __instanceBeingConstructed__ = new PointEditorControls_P(NodeContext.CurrentRoot.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "CfwQHrt8ZilABCaEgA1qff"), NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // This runs even when __CreateDefault__ throws, so a failed build does not make
                // later calls on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Runs one frame of input handling. Every child Update runs in a fixed order, then the
        /// bool results are combined, then the record is joined if Enabled is set, and last the new
        /// child instances and the record are stored back. Each child gets exactly one Update per
        /// call, so skipping Join for a frame also freezes all child state.
        /// </summary>
        [MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LatmMYt4wSVLidCX5XGGcy", Name = "Join")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute()]
        [global::VL.Core.Import.SmellAttribute(symbolsmell: global::VL.Core.SymbolSmell.PatchedOpFactoryMethod)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public PointEditorControls_P Join(
            [global::VL.Core.Import.PinAttribute(Name="Mouse Device")] global::VL.Lib.IO.IMouse Mouse_Device_In, 
            [global::VL.Core.Import.PinAttribute(Name="Keyboard Device")] global::VL.Lib.IO.IKeyboard Keyboard_Device_In, 
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)]
            [global::VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In, 
            [global::VL.Core.Import.PinAttribute(Name="PointEditor Controls")] 
            out PointEditorControlsData_R PointEditor_Controls_Out)
        {
            // The current record is taken as the starting point, so a disabled call hands it on
            // unchanged.
            var __0 = PointEditorControlsData;
            // Locals __1 to __12 hold the twelve static key-name slots: __1 Delete, __2
            // ControlKey, __3 A, __4 C, __5 X, __6 ShiftKey, __7 Z, __8 ControlKey again, __9 Q,
            // __10 V, __11 Space, __12 Back.
            var __1 = __slot_OKsOW9ffpgLPlMQnW8zyfi;
            var __2 = __slot_Nt5p1teYvV8QYmErUzm8Lk;
            var __3 = __slot_Fy8kqpRt4OCOy9M7tBl4aL;
            var __4 = __slot_VyVFu04XqmdNMJvzHxEDJR;
            var __5 = __slot_KhQLa0C4XERNl1vrediLbQ;
            var __6 = __slot_I3Wn0OFuKe7LKI3jdeSOTe;
            var __7 = __slot_FEfajGnWMWKMehwJIuRnCX;
            var __8 = __slot_LcseZhLB8GVP8P0TgqkEFo;
            var __9 = __slot_PdF6ka6wzjgPXgfhqiE83g;
            var __10 = __slot_Tv7iQ7VAQ17QVNGoh7ZWzY;
            var __11 = __slot_Lnv5LSUTFGQNRWlzBpwYB4;
            var __12 = __slot_OEKniAGZNSdPv2aFqBuRA9;
            var __13 = Mouse_Device_In;
            var __14 = __p_OShCFZw2rNEQaKBRwm4bxD;
            // These locals exist only to receive the ref results of the mouse state Update, so
            // they start at their defaults.
            Stride.Core.Mathematics.Vector2 __15 = default, __16 = default, __17 = default;
            bool __18 = default, __19 = default, __20 = default;
            Stride.Core.Mathematics.Vector2 __21 = default;
            int __22 = default;
            Stride.Core.Mathematics.Vector2 __23 = default;
            object __24 = default;
            // The mouse state writes ten values back through ref. Join reads __16, a Vector2, and
            // __18, a bool. Both go to the selection rect and straight into the record as well.
            __14 = __14.Update(__13, ref __15, ref __16, ref __17, ref __18, ref __19, ref __20, ref __21, ref __22, ref __23, ref __24);
            var __25 = __p_EsYwfESB2yDPlQd4kwhGk6;
            // The selection rect receives the same two mouse values, so it must be updated after
            // the mouse state. Its result __26 is passed to the record.
            __25 = __25.Update(__16, __18, out var __26);
            var __27 = Keyboard_Device_In;
            var __28 = __p_JhF0m8oWhQYNb9G2taFsXd;
            // A single keyboard state result, __29, feeds every KeyMatch below, so all key tests
            // in one call see the same keyboard value.
            __28 = __28.Update(__27, out var __29);
            var __30 = __p_Kl0H8GX8A91Ma0FvwYFFeN;
            // Delete and Back are matched separately and then merged. Holding only Back gives __31
            // false, __33 true, and so __34 true.
            __30 = __30.Update(__29, __1, out var __31);
            var __32 = __p_JoxnayoNsgHPMX9bHpQtSC;
            __32 = __32.Update(__29, __12, out var __33);
            var __34 = false;
            OR(__31, __33, out __34);
            var __35 = __p_K8OMYLmuUBuLlxWxaQMFMW;
            // Only the first TogEdge output, __36, reaches the record. Delete and Back therefore
            // act as one combined input.
            __35 = __35.Update(__34, out var __36, out var __37);
            var __38 = __p_T1wLIFvYIZMMTjWTjUrW6C;
            // The Control match __39 goes to the record directly and also into the Control+A
            // combination below.
            __38 = __38.Update(__29, __2, out var __39);
            var __40 = __p_J6bqF99H5RLP0KkY0kz8Oh;
            // The Shift match __41 goes to the record and also splits the Q and Z inputs into
            // with-Shift and without-Shift cases.
            __40 = __40.Update(__29, __6, out var __41);
            var __42 = __p_SbNxzcvCxgnPCAwqbizvmr;
            // Space is matched and passed through its own TogEdge. Its first output __45 goes to
            // the record.
            __42 = __42.Update(__29, __11, out var __43);
            var __44 = __p_PD5Gw4HKd8mPVOUSnFkEAe;
            __44 = __44.Update(__43, out var __45, out var __46);
            var __47 = false;
            // __47 is the negated Shift match, used for the plain Q case.
            NOT(__41, out __47);
            var __48 = __p_Bf6vOO5BgIPNsUAgugh8dd;
            // Q is matched and passed through a TogEdge first. Its output __51 is then split by
            // Shift.
            __48 = __48.Update(__29, __9, out var __49);
            var __50 = __p_LdnrCC1QOGHOarIsxUI6ON;
            __50 = __50.Update(__49, out var __51, out var __52);
            var __53 = false;
            // __53 is the Q result without Shift and __54 is the Q result with Shift. Because one
            // uses __41 and the other its negation, at most one of them is true in any call.
            AND(__47, __51, out __53);
            var __54 = false;
            AND(__41, __51, out __54);
            var __55 = __p_C7tpoGCrJXLQX7JTQmJBua;
            __55 = __55.Update(__29, __3, out var __56);
            var __57 = false;
            // __57 is true only when both the A match and the first Control match hold. A alone
            // gives false.
            AND(__56, __39, out __57);
            var __58 = __p_Tigllc3wZDAP2UYqaWqZqf;
            // X, C and V are matched with no modifier combined and go to the record as raw
            // KeyMatch results.
            __58 = __58.Update(__29, __5, out var __59);
            var __60 = __p_NHL983GqvYMMTjwexsli3k;
            __60 = __60.Update(__29, __4, out var __61);
            var __62 = __p_Nq9qXINAYJpM1BQfwr8Ugy;
            __62 = __62.Update(__29, __10, out var __63);
            var __64 = __p_IhlnilW9nkYNI13ixtOnjM;
            // Z is combined with the second ControlKey slot, __67, not with __39. Changing one
            // ControlKey slot therefore moves Control+A or Control+Z, but never both.
            __64 = __64.Update(__29, __7, out var __65);
            var __66 = __p_EeG6wKrIDY1Py1FwHGmKYq;
            __66 = __66.Update(__29, __8, out var __67);
            var __68 = false;
            AND(__65, __67, out __68);
            var __69 = false;
            // The negation of Shift is worked out again here into __70, which always equals __47.
            NOT(__41, out var __70);
            // __69 is Control+Z without Shift. Its TogEdge output __72 goes to the record.
            AND(__68, __70, out __69);
            var __71 = __p_CH1YqmEydzGPoa1yEZdqMi;
            __71 = __71.Update(__69, out var __72, out var __73);
            var __74 = false;
            // __74 is Control+Z with Shift. With Control and Z held, __69 is true when Shift is up
            // and __74 is true when Shift is down, so the two TogEdge instances never both see
            // true in the same call.
            AND(__68, __41, out __74);
            var __75 = __p_IaqOg9K25AYLTEVlmPqXG4;
            __75 = __75.Update(__74, out var __76, out var __77);
            // When Enabled is false the record keeps its old value, but every child Update above
            // has already run, so child state keeps moving while disabled.
            var __78 = Enabled_In;
            var __79 = __0;
            if (__78) {
                // The record's Join takes fifteen values by position: mouse vector, mouse bool,
                // selection rect, Delete-or-Back, Control, Shift, Space, Q, Shift+Q, Control+A, X,
                // C, V, Control+Z and Control+Shift+Z. Most of them are bools, so swapping two
                // arguments still compiles but silently swaps their meanings.
                __79 = __79.Join(__16, __18, __26, __36, __39, __41, __45, __53, __54, __57, __59, __61, __63, __72, __76);
            }
            var __80 = __79;
            // The out value is the record after this call, set before any state is stored, and it
            // is the same in both the mutable and the immutable branch.
            PointEditor_Controls_Out = __80;
            var __81 = this;
            // In an immutable context this instance is never written. Changes go into a copy
            // instead.
            if (__GetContext__().IsImmutable)
            {
                PointEditorControls_P __82;
                // object.Equals is checked for all twenty child results and the record. Only when
                // every one matches is this returned unchanged.
                if (
                    object.Equals(__14, __p_OShCFZw2rNEQaKBRwm4bxD) && 
                    object.Equals(__25, __p_EsYwfESB2yDPlQd4kwhGk6) && 
                    object.Equals(__28, __p_JhF0m8oWhQYNb9G2taFsXd) && 
                    object.Equals(__30, __p_Kl0H8GX8A91Ma0FvwYFFeN) && 
                    object.Equals(__32, __p_JoxnayoNsgHPMX9bHpQtSC) && 
                    object.Equals(__35, __p_K8OMYLmuUBuLlxWxaQMFMW) && 
                    object.Equals(__38, __p_T1wLIFvYIZMMTjWTjUrW6C) && 
                    object.Equals(__40, __p_J6bqF99H5RLP0KkY0kz8Oh) && 
                    object.Equals(__42, __p_SbNxzcvCxgnPCAwqbizvmr) && 
                    object.Equals(__44, __p_PD5Gw4HKd8mPVOUSnFkEAe) && 
                    object.Equals(__48, __p_Bf6vOO5BgIPNsUAgugh8dd) && 
                    object.Equals(__50, __p_LdnrCC1QOGHOarIsxUI6ON) && 
                    object.Equals(__55, __p_C7tpoGCrJXLQX7JTQmJBua) && 
                    object.Equals(__58, __p_Tigllc3wZDAP2UYqaWqZqf) && 
                    object.Equals(__60, __p_NHL983GqvYMMTjwexsli3k) && 
                    object.Equals(__62, __p_Nq9qXINAYJpM1BQfwr8Ugy) && 
                    object.Equals(__64, __p_IhlnilW9nkYNI13ixtOnjM) && 
                    object.Equals(__66, __p_EeG6wKrIDY1Py1FwHGmKYq) && 
                    object.Equals(__71, __p_CH1YqmEydzGPoa1yEZdqMi) && 
                    object.Equals(__75, __p_IaqOg9K25AYLTEVlmPqXG4) && 
                    object.Equals(__79, PointEditorControlsData)
                )
                    __82 = __81;
                else
                {
                    // The copy constructor first copies all fields from this, and the lines below
                    // then replace each one with the result of this call.
                    __82 = new PointEditorControls_P(this);
                    __82.__p_OShCFZw2rNEQaKBRwm4bxD = __14;
                    __82.__p_EsYwfESB2yDPlQd4kwhGk6 = __25;
                    __82.__p_JhF0m8oWhQYNb9G2taFsXd = __28;
                    __82.__p_Kl0H8GX8A91Ma0FvwYFFeN = __30;
                    __82.__p_JoxnayoNsgHPMX9bHpQtSC = __32;
                    __82.__p_K8OMYLmuUBuLlxWxaQMFMW = __35;
                    __82.__p_T1wLIFvYIZMMTjWTjUrW6C = __38;
                    __82.__p_J6bqF99H5RLP0KkY0kz8Oh = __40;
                    __82.__p_SbNxzcvCxgnPCAwqbizvmr = __42;
                    __82.__p_PD5Gw4HKd8mPVOUSnFkEAe = __44;
                    __82.__p_Bf6vOO5BgIPNsUAgugh8dd = __48;
                    __82.__p_LdnrCC1QOGHOarIsxUI6ON = __50;
                    __82.__p_C7tpoGCrJXLQX7JTQmJBua = __55;
                    __82.__p_Tigllc3wZDAP2UYqaWqZqf = __58;
                    __82.__p_NHL983GqvYMMTjwexsli3k = __60;
                    __82.__p_Nq9qXINAYJpM1BQfwr8Ugy = __62;
                    __82.__p_IhlnilW9nkYNI13ixtOnjM = __64;
                    __82.__p_EeG6wKrIDY1Py1FwHGmKYq = __66;
                    __82.__p_CH1YqmEydzGPoa1yEZdqMi = __71;
                    __82.__p_IaqOg9K25AYLTEVlmPqXG4 = __75;
                    __82.PointEditorControlsData = __79;
                }
                // From here __81 is either this, when nothing changed, or the new copy, and that
                // is what the caller receives.
                __81 = __82;
            }
            else
            {
                // In a mutable context the same instance takes the new children and record, and
                // Join returns this.
                __p_OShCFZw2rNEQaKBRwm4bxD = __14;
                __p_EsYwfESB2yDPlQd4kwhGk6 = __25;
                __p_JhF0m8oWhQYNb9G2taFsXd = __28;
                __p_Kl0H8GX8A91Ma0FvwYFFeN = __30;
                __p_JoxnayoNsgHPMX9bHpQtSC = __32;
                __p_K8OMYLmuUBuLlxWxaQMFMW = __35;
                __p_T1wLIFvYIZMMTjWTjUrW6C = __38;
                __p_J6bqF99H5RLP0KkY0kz8Oh = __40;
                __p_SbNxzcvCxgnPCAwqbizvmr = __42;
                __p_PD5Gw4HKd8mPVOUSnFkEAe = __44;
                __p_Bf6vOO5BgIPNsUAgugh8dd = __48;
                __p_LdnrCC1QOGHOarIsxUI6ON = __50;
                __p_C7tpoGCrJXLQX7JTQmJBua = __55;
                __p_Tigllc3wZDAP2UYqaWqZqf = __58;
                __p_NHL983GqvYMMTjwexsli3k = __60;
                __p_Nq9qXINAYJpM1BQfwr8Ugy = __62;
                __p_IhlnilW9nkYNI13ixtOnjM = __64;
                __p_EeG6wKrIDY1Py1FwHGmKYq = __66;
                __p_CH1YqmEydzGPoa1yEZdqMi = __71;
                __p_IaqOg9K25AYLTEVlmPqXG4 = __75;
                PointEditorControlsData = __79;
            }
            return __81;
        }
        
        /// <summary>
        /// Builds every child through its Create with a sub-context of Node_Context. Create calls
        /// it on a freshly constructed instance.
        /// </summary>
        [MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.Core.Import.SmellAttribute(symbolsmell: global::VL.Core.SymbolSmell.PatchedOpFactoryMethod)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public PointEditorControls_P __Create__([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=global::VL.Model.PinVisibility.OnlyInspector)] global::VL.Core.NodeContext Node_Context)
        {
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when
            // little stack is left, so deeply nested creation fails early instead of overflowing
            // the stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __0 = Node_Context;
            var __1 = __p_OShCFZw2rNEQaKBRwm4bxD;
            // Each child gets its own sub-context built from this document id and a per-child id
            // string, so no two children share a context.
            __1 = _VL_Skia_.IO.Mouse.MouseState_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "OSdZRQi6jKVEgUIVkg6hmO"));
            var __2 = __p_JhF0m8oWhQYNb9G2taFsXd;
            __2 = _VL_Skia_.IO.Keyboard.KeyboardState_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "JhX3y9oIgYNAv8E2uqPrTa"));
            var __3 = __p_T1wLIFvYIZMMTjWTjUrW6C;
            __3 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "T1oIIEtVWCHETuOBkMqT1E"));
            var __4 = __p_EsYwfESB2yDPlQd4kwhGk6;
            // The selection rect is created the same way as the input nodes, with its own
            // sub-context.
            __4 = SelectionRect_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "EsQtlRPB0mGAqNd8obdQg7"));
            var __5 = __p_NHL983GqvYMMTjwexsli3k;
            __5 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "NHL983GqvYMMTjwexsli3k"));
            var __6 = __p_Tigllc3wZDAP2UYqaWqZqf;
            __6 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Tiiclm7aHYHC6WZbhSuVmv"));
            var __7 = __p_J6bqF99H5RLP0KkY0kz8Oh;
            __7 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "J6jdJ87T0ZVT5WrJ0jf0Lz"));
            var __8 = __p_C7tpoGCrJXLQX7JTQmJBua;
            __8 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "C7bifGEqJQVVW2YXTqXIbr"));
            var __9 = __p_Kl0H8GX8A91Ma0FvwYFFeN;
            __9 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Kl0C6PS9V39Qo2LbtQAEhJ"));
            var __10 = __p_EeG6wKrIDY1Py1FwHGmKYq;
            __10 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "EeQ3uPaDYM3Yg7JuYPiRKr"));
            var __11 = __p_IhlnilW9nkYNI13ixtOnjM;
            __11 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "IhlnilW9nkYNI13ixtOnjM"));
            var __12 = __p_CH1YqmEydzGPoa1yEZdqMi;
            // The TogEdge children get sub-contexts as well, just like the key matchers.
            __12 = _CoreLibBasics_.Control.TogEdge_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "CH9WfgZdhwYIpb5sHWkzFd"));
            var __13 = __p_IaqOg9K25AYLTEVlmPqXG4;
            __13 = _CoreLibBasics_.Control.TogEdge_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "IanAs3S55NIXHHHqsEzAY9"));
            var __14 = __p_Nq9qXINAYJpM1BQfwr8Ugy;
            __14 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Nq9zGFDDGJtJ1TUnub8Xhv"));
            var __15 = __p_SbNxzcvCxgnPCAwqbizvmr;
            __15 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "SbNxzcvCxgnPCAwqbizvmr"));
            var __16 = __p_PD5Gw4HKd8mPVOUSnFkEAe;
            __16 = _CoreLibBasics_.Control.TogEdge_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "PD3Xp6FXg6jTWZNXoBnDGi"));
            var __17 = __p_Bf6vOO5BgIPNsUAgugh8dd;
            __17 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Bf2vLO8PwLVBaBWgeje0hq"));
            var __18 = __p_LdnrCC1QOGHOarIsxUI6ON;
            __18 = _CoreLibBasics_.Control.TogEdge_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "LdomKF8QNKLMwxQtxRN4YF"));
            var __19 = __p_JoxnayoNsgHPMX9bHpQtSC;
            __19 = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "JovtrtrCdfBKGX0xKrAsIS"));
            var __20 = __p_K8OMYLmuUBuLlxWxaQMFMW;
            __20 = _CoreLibBasics_.Control.TogEdge_P.Create(__0.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "K8GWCZalAYeNxlMwjMWKYV"));
            // The fields of this are written only after all twenty Create calls have returned. If
            // one of them throws, __Create__ leaves no field of this changed.
            var __21 = this;
            __21.__p_OShCFZw2rNEQaKBRwm4bxD = __1;
            __21.__p_JhF0m8oWhQYNb9G2taFsXd = __2;
            __21.__p_T1wLIFvYIZMMTjWTjUrW6C = __3;
            __21.__p_EsYwfESB2yDPlQd4kwhGk6 = __4;
            __21.__p_NHL983GqvYMMTjwexsli3k = __5;
            __21.__p_Tigllc3wZDAP2UYqaWqZqf = __6;
            __21.__p_J6bqF99H5RLP0KkY0kz8Oh = __7;
            __21.__p_C7tpoGCrJXLQX7JTQmJBua = __8;
            __21.__p_Kl0H8GX8A91Ma0FvwYFFeN = __9;
            __21.__p_EeG6wKrIDY1Py1FwHGmKYq = __10;
            __21.__p_IhlnilW9nkYNI13ixtOnjM = __11;
            __21.__p_CH1YqmEydzGPoa1yEZdqMi = __12;
            __21.__p_IaqOg9K25AYLTEVlmPqXG4 = __13;
            __21.__p_Nq9qXINAYJpM1BQfwr8Ugy = __14;
            __21.__p_SbNxzcvCxgnPCAwqbizvmr = __15;
            __21.__p_PD5Gw4HKd8mPVOUSnFkEAe = __16;
            __21.__p_Bf6vOO5BgIPNsUAgugh8dd = __17;
            __21.__p_LdnrCC1QOGHOarIsxUI6ON = __18;
            __21.__p_JoxnayoNsgHPMX9bHpQtSC = __19;
            __21.__p_K8OMYLmuUBuLlxWxaQMFMW = __20;
            // The record starts from its own CreateDefault, so the first Join merges into a
            // default record.
            __21.PointEditorControlsData = _VL_Editors_.Editors.PointEditorControlsData_R.CreateDefault();
            return __21;
        }
        
        /// <summary>
        /// Fills the same twenty children and the record as __Create__, but through each type's
        /// parameterless CreateDefault, so no sub-contexts are made. Every field is assigned
        /// exactly once.
        /// </summary>
        [MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.Core.Import.SmellAttribute(symbolsmell: global::VL.Core.SymbolSmell.PatchedOpFactoryMethod)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public PointEditorControls_P __CreateDefault__()
        {
            var __1 = this;
            // The record is set first here, while __Create__ sets it last. Nothing between depends
            // on it, so the order does not matter.
            __1.PointEditorControlsData = _VL_Editors_.Editors.PointEditorControlsData_R.CreateDefault();
            __1.__p_OShCFZw2rNEQaKBRwm4bxD = _VL_Skia_.IO.Mouse.MouseState_P.CreateDefault();
            __1.__p_EsYwfESB2yDPlQd4kwhGk6 = _VL_Editors_.Editors.SelectionRect_P.CreateDefault();
            __1.__p_JhF0m8oWhQYNb9G2taFsXd = _VL_Skia_.IO.Keyboard.KeyboardState_P.CreateDefault();
            __1.__p_Kl0H8GX8A91Ma0FvwYFFeN = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_JoxnayoNsgHPMX9bHpQtSC = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_K8OMYLmuUBuLlxWxaQMFMW = _CoreLibBasics_.Control.TogEdge_P.CreateDefault();
            __1.__p_T1wLIFvYIZMMTjWTjUrW6C = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_J6bqF99H5RLP0KkY0kz8Oh = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_SbNxzcvCxgnPCAwqbizvmr = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_PD5Gw4HKd8mPVOUSnFkEAe = _CoreLibBasics_.Control.TogEdge_P.CreateDefault();
            __1.__p_Bf6vOO5BgIPNsUAgugh8dd = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_LdnrCC1QOGHOarIsxUI6ON = _CoreLibBasics_.Control.TogEdge_P.CreateDefault();
            __1.__p_C7tpoGCrJXLQX7JTQmJBua = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_Tigllc3wZDAP2UYqaWqZqf = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_NHL983GqvYMMTjwexsli3k = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_Nq9qXINAYJpM1BQfwr8Ugy = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_IhlnilW9nkYNI13ixtOnjM = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_EeG6wKrIDY1Py1FwHGmKYq = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            __1.__p_CH1YqmEydzGPoa1yEZdqMi = _CoreLibBasics_.Control.TogEdge_P.CreateDefault();
            __1.__p_IaqOg9K25AYLTEVlmPqXG4 = _CoreLibBasics_.Control.TogEdge_P.CreateDefault();
            return __1;
        }
        
        /// <summary>
        /// The try block is empty, so the finally block always runs. It hands each of the twenty
        /// child fields to ShieldedDisposeForManagedFields, in exactly the reverse of the order
        /// __Create__ built them. PointEditorControlsData is not among them.
        /// </summary>
        [MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // This TogEdge, fed by Delete-or-Back, was the last child created, so it is the
                // first one released.
                CompilationHelper.ShieldedDisposeForManagedFields(__p_K8OMYLmuUBuLlxWxaQMFMW);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_JoxnayoNsgHPMX9bHpQtSC);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_LdnrCC1QOGHOarIsxUI6ON);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_Bf6vOO5BgIPNsUAgugh8dd);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_PD5Gw4HKd8mPVOUSnFkEAe);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_SbNxzcvCxgnPCAwqbizvmr);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_Nq9qXINAYJpM1BQfwr8Ugy);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_IaqOg9K25AYLTEVlmPqXG4);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_CH1YqmEydzGPoa1yEZdqMi);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_IhlnilW9nkYNI13ixtOnjM);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_EeG6wKrIDY1Py1FwHGmKYq);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_Kl0H8GX8A91Ma0FvwYFFeN);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_C7tpoGCrJXLQX7JTQmJBua);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_J6bqF99H5RLP0KkY0kz8Oh);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_Tigllc3wZDAP2UYqaWqZqf);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_NHL983GqvYMMTjwexsli3k);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_EsYwfESB2yDPlQd4kwhGk6);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_T1wLIFvYIZMMTjWTjUrW6C);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_JhF0m8oWhQYNb9G2taFsXd);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_OShCFZw2rNEQaKBRwm4bxD);
            }
        }
        
        /// <summary>
        /// The explicit interface version makes the app host current when none is, then runs the
        /// public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            // The using statement disposes the returned scope once Dispose returns, even if
            // Dispose throws.
            using (var appHost = __GetAppHost__().MakeCurrentIfNone())
                this.Dispose();
        }
        
        /// <summary>
        /// Key name for the first Control KeyMatch, which feeds Control+A and the record's Control
        /// input. Join reads every slot on every call, and because the slots are static and
        /// writable, assigning one changes the key for every instance from their next Join on.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Nt5p1teYvV8QYmErUzm8Lk", Name = "__slot_Nt5p1teYvV8QYmErUzm8Lk", IsAutoGenerated = true)]
        public static string __slot_Nt5p1teYvV8QYmErUzm8Lk = "ControlKey";

        /// <summary>
        /// Key name for the C KeyMatch, passed to the record with no modifier.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VyVFu04XqmdNMJvzHxEDJR", Name = "__slot_VyVFu04XqmdNMJvzHxEDJR", IsAutoGenerated = true)]
        public static string __slot_VyVFu04XqmdNMJvzHxEDJR = "C";

        /// <summary>
        /// Key name for the X KeyMatch, passed to the record with no modifier.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KhQLa0C4XERNl1vrediLbQ", Name = "__slot_KhQLa0C4XERNl1vrediLbQ", IsAutoGenerated = true)]
        public static string __slot_KhQLa0C4XERNl1vrediLbQ = "X";

        /// <summary>
        /// Key name for the Shift KeyMatch, which also picks between the plain and the shifted
        /// cases of Q and of Control+Z.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "I3Wn0OFuKe7LKI3jdeSOTe", Name = "__slot_I3Wn0OFuKe7LKI3jdeSOTe", IsAutoGenerated = true)]
        public static string __slot_I3Wn0OFuKe7LKI3jdeSOTe = "ShiftKey";

        /// <summary>
        /// Key name for the A KeyMatch, which counts only together with the first Control match.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Fy8kqpRt4OCOy9M7tBl4aL", Name = "__slot_Fy8kqpRt4OCOy9M7tBl4aL", IsAutoGenerated = true)]
        public static string __slot_Fy8kqpRt4OCOy9M7tBl4aL = "A";

        /// <summary>
        /// Key name OR-ed with the Back slot before the shared TogEdge.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "OKsOW9ffpgLPlMQnW8zyfi", Name = "__slot_OKsOW9ffpgLPlMQnW8zyfi", IsAutoGenerated = true)]
        public static string __slot_OKsOW9ffpgLPlMQnW8zyfi = "Delete";

        /// <summary>
        /// Second Control key name, used only for the Control+Z combinations.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LcseZhLB8GVP8P0TgqkEFo", Name = "__slot_LcseZhLB8GVP8P0TgqkEFo", IsAutoGenerated = true)]
        public static string __slot_LcseZhLB8GVP8P0TgqkEFo = "ControlKey";

        /// <summary>
        /// Key name for the Z KeyMatch, which counts only together with the second Control match.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FEfajGnWMWKMehwJIuRnCX", Name = "__slot_FEfajGnWMWKMehwJIuRnCX", IsAutoGenerated = true)]
        public static string __slot_FEfajGnWMWKMehwJIuRnCX = "Z";

        /// <summary>
        /// Key name for the V KeyMatch, passed to the record with no modifier.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Tv7iQ7VAQ17QVNGoh7ZWzY", Name = "__slot_Tv7iQ7VAQ17QVNGoh7ZWzY", IsAutoGenerated = true)]
        public static string __slot_Tv7iQ7VAQ17QVNGoh7ZWzY = "V";

        /// <summary>
        /// Key name for the KeyMatch whose TogEdge output the record receives as its Space input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Lnv5LSUTFGQNRWlzBpwYB4", Name = "__slot_Lnv5LSUTFGQNRWlzBpwYB4", IsAutoGenerated = true)]
        public static string __slot_Lnv5LSUTFGQNRWlzBpwYB4 = "Space";

        /// <summary>
        /// Key name for the KeyMatch whose TogEdge output is split into plain and Shift cases.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PdF6ka6wzjgPXgfhqiE83g", Name = "__slot_PdF6ka6wzjgPXgfhqiE83g", IsAutoGenerated = true)]
        public static string __slot_PdF6ka6wzjgPXgfhqiE83g = "Q";

        /// <summary>
        /// Key name OR-ed with the Delete slot.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "OEKniAGZNSdPv2aFqBuRA9", Name = "__slot_OEKniAGZNSdPv2aFqBuRA9", IsAutoGenerated = true)]
        public static string __slot_OEKniAGZNSdPv2aFqBuRA9 = "Back";

        /// <summary>
        /// ThreadStatic gives each thread its own guard, so CreateDefault calls running on
        /// different threads do not block each other.
        /// </summary>
        [ThreadStaticAttribute()]
        private static _VL_Editors_.Editors.PointEditorControls_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Updated first in each Join from the mouse device. Its outputs feed the selection rect
        /// and the record.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "OSdZRQi6jKVEgUIVkg6hmO", Name = "MouseState", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Mouse.MouseState_P __p_OShCFZw2rNEQaKBRwm4bxD;
        
        /// <summary>
        /// Receives the mouse vector and bool each call. Its result goes to the record.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "EsQtlRPB0mGAqNd8obdQg7", Name = "SelectionRect", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Editors_.Editors.SelectionRect_P __p_EsYwfESB2yDPlQd4kwhGk6;
        
        /// <summary>
        /// Updated once per Join from the keyboard device. Its single result is shared by every
        /// KeyMatch.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "JhX3y9oIgYNAv8E2uqPrTa", Name = "KeyboardState", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyboardState_P __p_JhF0m8oWhQYNb9G2taFsXd;
        
        /// <summary>
        /// Matches the Delete slot. Its result is OR-ed with the Back match.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Kl0C6PS9V39Qo2LbtQAEhJ", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Kl0H8GX8A91Ma0FvwYFFeN;
        
        /// <summary>
        /// Matches the Back slot. Its result is OR-ed with the Delete match.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "JovtrtrCdfBKGX0xKrAsIS", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_JoxnayoNsgHPMX9bHpQtSC;
        
        /// <summary>
        /// Fed with Delete OR Back. Its first output becomes the record's combined Delete-or-Back
        /// input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "K8GWCZalAYeNxlMwjMWKYV", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.TogEdge_P __p_K8OMYLmuUBuLlxWxaQMFMW;
        
        /// <summary>
        /// Matches the first ControlKey slot. Used for the record's Control input and for
        /// Control+A.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "T1oIIEtVWCHETuOBkMqT1E", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_T1wLIFvYIZMMTjWTjUrW6C;
        
        /// <summary>
        /// Matches the Shift slot. Used for the record's Shift input and for the Q and Control+Z
        /// splits.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "J6jdJ87T0ZVT5WrJ0jf0Lz", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_J6bqF99H5RLP0KkY0kz8Oh;
        
        /// <summary>
        /// Matches the Space slot.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SbNxzcvCxgnPCAwqbizvmr", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_SbNxzcvCxgnPCAwqbizvmr;
        
        /// <summary>
        /// Fed with the Space match. Its first output goes to the record.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PD3Xp6FXg6jTWZNXoBnDGi", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.TogEdge_P __p_PD5Gw4HKd8mPVOUSnFkEAe;
        
        /// <summary>
        /// Matches the Q slot.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Bf2vLO8PwLVBaBWgeje0hq", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Bf6vOO5BgIPNsUAgugh8dd;
        
        /// <summary>
        /// Fed with the Q match. Its first output is split by Shift into two record inputs.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LdomKF8QNKLMwxQtxRN4YF", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.TogEdge_P __p_LdnrCC1QOGHOarIsxUI6ON;
        
        /// <summary>
        /// Matches the A slot. Its result is AND-ed with the first Control match.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "C7bifGEqJQVVW2YXTqXIbr", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_C7tpoGCrJXLQX7JTQmJBua;
        
        /// <summary>
        /// Matches the X slot.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Tiiclm7aHYHC6WZbhSuVmv", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Tigllc3wZDAP2UYqaWqZqf;
        
        /// <summary>
        /// Matches the C slot.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NHL983GqvYMMTjwexsli3k", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_NHL983GqvYMMTjwexsli3k;
        
        /// <summary>
        /// Matches the V slot.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Nq9zGFDDGJtJ1TUnub8Xhv", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Nq9qXINAYJpM1BQfwr8Ugy;
        
        /// <summary>
        /// Matches the Z slot. Its result is AND-ed with the second Control match.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "IhlnilW9nkYNI13ixtOnjM", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_IhlnilW9nkYNI13ixtOnjM;
        
        /// <summary>
        /// Matches the second ControlKey slot. Used only in the Control+Z combinations.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "EeQ3uPaDYM3Yg7JuYPiRKr", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_EeG6wKrIDY1Py1FwHGmKYq;
        
        /// <summary>
        /// Fed with Control+Z while Shift is not matched.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CH9WfgZdhwYIpb5sHWkzFd", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.TogEdge_P __p_CH1YqmEydzGPoa1yEZdqMi;
        
        /// <summary>
        /// Fed with Control+Z while Shift is matched.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "IanAs3S55NIXHHHqsEzAY9", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.TogEdge_P __p_IaqOg9K25AYLTEVlmPqXG4;

        /// <summary>
        /// The record each Join builds on. It is replaced only when Enabled is true, and also when
        /// __With__ or __WITH__ supply a new one.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "F6XfYYx6t49P2tzrSip3lz", Name = "PointEditorControlsData")]
        public global::_VL_Editors_.Editors.PointEditorControlsData_R PointEditorControlsData;
        
        /// <summary>
        /// Leaves every child field and the record at their defaults. Only Create and CreateDefault
        /// fill them.
        /// </summary>
        public PointEditorControls_P()
        {
        }
        
        /// <summary>
        /// Used by Create and CreateDefault. The children are filled afterwards by __Create__ or
        /// __CreateDefault__.
        /// </summary>
        public PointEditorControls_P(VL.Core.NodeContext context, uint identity)
                    : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copies the references of all twenty-one fields, so both instances point to the same
        /// child objects until one of them is given new ones.
        /// </summary>
        public PointEditorControls_P(_VL_Editors_.Editors.PointEditorControls_P other)
                    : base(other)
        {
            PointEditorControlsData = other.PointEditorControlsData;
            __p_OShCFZw2rNEQaKBRwm4bxD = other.__p_OShCFZw2rNEQaKBRwm4bxD;
            __p_EsYwfESB2yDPlQd4kwhGk6 = other.__p_EsYwfESB2yDPlQd4kwhGk6;
            __p_JhF0m8oWhQYNb9G2taFsXd = other.__p_JhF0m8oWhQYNb9G2taFsXd;
            __p_Kl0H8GX8A91Ma0FvwYFFeN = other.__p_Kl0H8GX8A91Ma0FvwYFFeN;
            __p_JoxnayoNsgHPMX9bHpQtSC = other.__p_JoxnayoNsgHPMX9bHpQtSC;
            __p_K8OMYLmuUBuLlxWxaQMFMW = other.__p_K8OMYLmuUBuLlxWxaQMFMW;
            __p_T1wLIFvYIZMMTjWTjUrW6C = other.__p_T1wLIFvYIZMMTjWTjUrW6C;
            __p_J6bqF99H5RLP0KkY0kz8Oh = other.__p_J6bqF99H5RLP0KkY0kz8Oh;
            __p_SbNxzcvCxgnPCAwqbizvmr = other.__p_SbNxzcvCxgnPCAwqbizvmr;
            __p_PD5Gw4HKd8mPVOUSnFkEAe = other.__p_PD5Gw4HKd8mPVOUSnFkEAe;
            __p_Bf6vOO5BgIPNsUAgugh8dd = other.__p_Bf6vOO5BgIPNsUAgugh8dd;
            __p_LdnrCC1QOGHOarIsxUI6ON = other.__p_LdnrCC1QOGHOarIsxUI6ON;
            __p_C7tpoGCrJXLQX7JTQmJBua = other.__p_C7tpoGCrJXLQX7JTQmJBua;
            __p_Tigllc3wZDAP2UYqaWqZqf = other.__p_Tigllc3wZDAP2UYqaWqZqf;
            __p_NHL983GqvYMMTjwexsli3k = other.__p_NHL983GqvYMMTjwexsli3k;
            __p_Nq9qXINAYJpM1BQfwr8Ugy = other.__p_Nq9qXINAYJpM1BQfwr8Ugy;
            __p_IhlnilW9nkYNI13ixtOnjM = other.__p_IhlnilW9nkYNI13ixtOnjM;
            __p_EeG6wKrIDY1Py1FwHGmKYq = other.__p_EeG6wKrIDY1Py1FwHGmKYq;
            __p_CH1YqmEydzGPoa1yEZdqMi = other.__p_CH1YqmEydzGPoa1yEZdqMi;
            __p_IaqOg9K25AYLTEVlmPqXG4 = other.__p_IaqOg9K25AYLTEVlmPqXG4;
        }
        /// <summary>
        /// For each of the twenty-one field names, which are the exact keys matched here,
        /// GetValueOrExisting takes the dictionary entry if there is one and the current field
        /// otherwise. The results then pass through the same keep-or-copy rule in __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(
            CompilationHelper.GetValueOrExisting(values, nameof(this.PointEditorControlsData), ref this.PointEditorControlsData),
            CompilationHelper.GetValueOrExisting(values, nameof(__p_OShCFZw2rNEQaKBRwm4bxD), ref __p_OShCFZw2rNEQaKBRwm4bxD), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_EsYwfESB2yDPlQd4kwhGk6), ref __p_EsYwfESB2yDPlQd4kwhGk6), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_JhF0m8oWhQYNb9G2taFsXd), ref __p_JhF0m8oWhQYNb9G2taFsXd), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_Kl0H8GX8A91Ma0FvwYFFeN), ref __p_Kl0H8GX8A91Ma0FvwYFFeN), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_JoxnayoNsgHPMX9bHpQtSC), ref __p_JoxnayoNsgHPMX9bHpQtSC), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_K8OMYLmuUBuLlxWxaQMFMW), ref __p_K8OMYLmuUBuLlxWxaQMFMW), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_T1wLIFvYIZMMTjWTjUrW6C), ref __p_T1wLIFvYIZMMTjWTjUrW6C), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_J6bqF99H5RLP0KkY0kz8Oh), ref __p_J6bqF99H5RLP0KkY0kz8Oh), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_SbNxzcvCxgnPCAwqbizvmr), ref __p_SbNxzcvCxgnPCAwqbizvmr), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_PD5Gw4HKd8mPVOUSnFkEAe), ref __p_PD5Gw4HKd8mPVOUSnFkEAe), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_Bf6vOO5BgIPNsUAgugh8dd), ref __p_Bf6vOO5BgIPNsUAgugh8dd), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_LdnrCC1QOGHOarIsxUI6ON), ref __p_LdnrCC1QOGHOarIsxUI6ON), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_C7tpoGCrJXLQX7JTQmJBua), ref __p_C7tpoGCrJXLQX7JTQmJBua), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_Tigllc3wZDAP2UYqaWqZqf), ref __p_Tigllc3wZDAP2UYqaWqZqf), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_NHL983GqvYMMTjwexsli3k), ref __p_NHL983GqvYMMTjwexsli3k), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_Nq9qXINAYJpM1BQfwr8Ugy), ref __p_Nq9qXINAYJpM1BQfwr8Ugy), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_IhlnilW9nkYNI13ixtOnjM), ref __p_IhlnilW9nkYNI13ixtOnjM), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_EeG6wKrIDY1Py1FwHGmKYq), ref __p_EeG6wKrIDY1Py1FwHGmKYq), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_CH1YqmEydzGPoa1yEZdqMi), ref __p_CH1YqmEydzGPoa1yEZdqMi), 
            CompilationHelper.GetValueOrExisting(values, nameof(__p_IaqOg9K25AYLTEVlmPqXG4), ref __p_IaqOg9K25AYLTEVlmPqXG4));
        
        /// <summary>
        /// The parameters shadow the fields, so the field side is always written with this. Leaving
        /// this off on either side would compare or assign a parameter with itself.
        /// </summary>
        internal _VL_Editors_.Editors.PointEditorControls_P __WITH__(global::_VL_Editors_.Editors.PointEditorControlsData_R PointEditorControlsData, _VL_Skia_.IO.Mouse.MouseState_P __p_OShCFZw2rNEQaKBRwm4bxD, _VL_Editors_.Editors.SelectionRect_P __p_EsYwfESB2yDPlQd4kwhGk6, _VL_Skia_.IO.Keyboard.KeyboardState_P __p_JhF0m8oWhQYNb9G2taFsXd, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Kl0H8GX8A91Ma0FvwYFFeN, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_JoxnayoNsgHPMX9bHpQtSC, _CoreLibBasics_.Control.TogEdge_P __p_K8OMYLmuUBuLlxWxaQMFMW, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_T1wLIFvYIZMMTjWTjUrW6C, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_J6bqF99H5RLP0KkY0kz8Oh, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_SbNxzcvCxgnPCAwqbizvmr, _CoreLibBasics_.Control.TogEdge_P __p_PD5Gw4HKd8mPVOUSnFkEAe, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Bf6vOO5BgIPNsUAgugh8dd, _CoreLibBasics_.Control.TogEdge_P __p_LdnrCC1QOGHOarIsxUI6ON, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_C7tpoGCrJXLQX7JTQmJBua, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Tigllc3wZDAP2UYqaWqZqf, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_NHL983GqvYMMTjwexsli3k, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Nq9qXINAYJpM1BQfwr8Ugy, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_IhlnilW9nkYNI13ixtOnjM, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_EeG6wKrIDY1Py1FwHGmKYq, _CoreLibBasics_.Control.TogEdge_P __p_CH1YqmEydzGPoa1yEZdqMi, _CoreLibBasics_.Control.TogEdge_P __p_IaqOg9K25AYLTEVlmPqXG4)
        {
            var __1 = this;
            // This follows the same immutable and mutable rule as the end of Join.
            if (__GetContext__().IsImmutable)
            {
                PointEditorControls_P __2;
                // All twenty-one values are compared with object.Equals. Only a full match hands
                // back this unchanged.
                if (
                    object.Equals(PointEditorControlsData, this.PointEditorControlsData) && 
                    object.Equals(__p_OShCFZw2rNEQaKBRwm4bxD, this.__p_OShCFZw2rNEQaKBRwm4bxD) && 
                    object.Equals(__p_EsYwfESB2yDPlQd4kwhGk6, this.__p_EsYwfESB2yDPlQd4kwhGk6) && 
                    object.Equals(__p_JhF0m8oWhQYNb9G2taFsXd, this.__p_JhF0m8oWhQYNb9G2taFsXd) && 
                    object.Equals(__p_Kl0H8GX8A91Ma0FvwYFFeN, this.__p_Kl0H8GX8A91Ma0FvwYFFeN) && 
                    object.Equals(__p_JoxnayoNsgHPMX9bHpQtSC, this.__p_JoxnayoNsgHPMX9bHpQtSC) && 
                    object.Equals(__p_K8OMYLmuUBuLlxWxaQMFMW, this.__p_K8OMYLmuUBuLlxWxaQMFMW) && 
                    object.Equals(__p_T1wLIFvYIZMMTjWTjUrW6C, this.__p_T1wLIFvYIZMMTjWTjUrW6C) && 
                    object.Equals(__p_J6bqF99H5RLP0KkY0kz8Oh, this.__p_J6bqF99H5RLP0KkY0kz8Oh) && 
                    object.Equals(__p_SbNxzcvCxgnPCAwqbizvmr, this.__p_SbNxzcvCxgnPCAwqbizvmr) && 
                    object.Equals(__p_PD5Gw4HKd8mPVOUSnFkEAe, this.__p_PD5Gw4HKd8mPVOUSnFkEAe) && 
                    object.Equals(__p_Bf6vOO5BgIPNsUAgugh8dd, this.__p_Bf6vOO5BgIPNsUAgugh8dd) && 
                    object.Equals(__p_LdnrCC1QOGHOarIsxUI6ON, this.__p_LdnrCC1QOGHOarIsxUI6ON) && 
                    object.Equals(__p_C7tpoGCrJXLQX7JTQmJBua, this.__p_C7tpoGCrJXLQX7JTQmJBua) && 
                    object.Equals(__p_Tigllc3wZDAP2UYqaWqZqf, this.__p_Tigllc3wZDAP2UYqaWqZqf) && 
                    object.Equals(__p_NHL983GqvYMMTjwexsli3k, this.__p_NHL983GqvYMMTjwexsli3k) && 
                    object.Equals(__p_Nq9qXINAYJpM1BQfwr8Ugy, this.__p_Nq9qXINAYJpM1BQfwr8Ugy) && 
                    object.Equals(__p_IhlnilW9nkYNI13ixtOnjM, this.__p_IhlnilW9nkYNI13ixtOnjM) && 
                    object.Equals(__p_EeG6wKrIDY1Py1FwHGmKYq, this.__p_EeG6wKrIDY1Py1FwHGmKYq) && 
                    object.Equals(__p_CH1YqmEydzGPoa1yEZdqMi, this.__p_CH1YqmEydzGPoa1yEZdqMi) && 
                    object.Equals(__p_IaqOg9K25AYLTEVlmPqXG4, this.__p_IaqOg9K25AYLTEVlmPqXG4)
                )
                    __2 = __1;
                else
                {
                    // Any difference produces a copy that takes every passed value, including the
                    // ones that matched.
                    __2 = new PointEditorControls_P(this);
                    __2.PointEditorControlsData = PointEditorControlsData;
                    __2.__p_OShCFZw2rNEQaKBRwm4bxD = __p_OShCFZw2rNEQaKBRwm4bxD;
                    __2.__p_EsYwfESB2yDPlQd4kwhGk6 = __p_EsYwfESB2yDPlQd4kwhGk6;
                    __2.__p_JhF0m8oWhQYNb9G2taFsXd = __p_JhF0m8oWhQYNb9G2taFsXd;
                    __2.__p_Kl0H8GX8A91Ma0FvwYFFeN = __p_Kl0H8GX8A91Ma0FvwYFFeN;
                    __2.__p_JoxnayoNsgHPMX9bHpQtSC = __p_JoxnayoNsgHPMX9bHpQtSC;
                    __2.__p_K8OMYLmuUBuLlxWxaQMFMW = __p_K8OMYLmuUBuLlxWxaQMFMW;
                    __2.__p_T1wLIFvYIZMMTjWTjUrW6C = __p_T1wLIFvYIZMMTjWTjUrW6C;
                    __2.__p_J6bqF99H5RLP0KkY0kz8Oh = __p_J6bqF99H5RLP0KkY0kz8Oh;
                    __2.__p_SbNxzcvCxgnPCAwqbizvmr = __p_SbNxzcvCxgnPCAwqbizvmr;
                    __2.__p_PD5Gw4HKd8mPVOUSnFkEAe = __p_PD5Gw4HKd8mPVOUSnFkEAe;
                    __2.__p_Bf6vOO5BgIPNsUAgugh8dd = __p_Bf6vOO5BgIPNsUAgugh8dd;
                    __2.__p_LdnrCC1QOGHOarIsxUI6ON = __p_LdnrCC1QOGHOarIsxUI6ON;
                    __2.__p_C7tpoGCrJXLQX7JTQmJBua = __p_C7tpoGCrJXLQX7JTQmJBua;
                    __2.__p_Tigllc3wZDAP2UYqaWqZqf = __p_Tigllc3wZDAP2UYqaWqZqf;
                    __2.__p_NHL983GqvYMMTjwexsli3k = __p_NHL983GqvYMMTjwexsli3k;
                    __2.__p_Nq9qXINAYJpM1BQfwr8Ugy = __p_Nq9qXINAYJpM1BQfwr8Ugy;
                    __2.__p_IhlnilW9nkYNI13ixtOnjM = __p_IhlnilW9nkYNI13ixtOnjM;
                    __2.__p_EeG6wKrIDY1Py1FwHGmKYq = __p_EeG6wKrIDY1Py1FwHGmKYq;
                    __2.__p_CH1YqmEydzGPoa1yEZdqMi = __p_CH1YqmEydzGPoa1yEZdqMi;
                    __2.__p_IaqOg9K25AYLTEVlmPqXG4 = __p_IaqOg9K25AYLTEVlmPqXG4;
                }
                __1 = __2;
            }
            else
            {
                // In a mutable context every field is overwritten in place and this is returned.
                this.PointEditorControlsData = PointEditorControlsData;
                this.__p_OShCFZw2rNEQaKBRwm4bxD = __p_OShCFZw2rNEQaKBRwm4bxD;
                this.__p_EsYwfESB2yDPlQd4kwhGk6 = __p_EsYwfESB2yDPlQd4kwhGk6;
                this.__p_JhF0m8oWhQYNb9G2taFsXd = __p_JhF0m8oWhQYNb9G2taFsXd;
                this.__p_Kl0H8GX8A91Ma0FvwYFFeN = __p_Kl0H8GX8A91Ma0FvwYFFeN;
                this.__p_JoxnayoNsgHPMX9bHpQtSC = __p_JoxnayoNsgHPMX9bHpQtSC;
                this.__p_K8OMYLmuUBuLlxWxaQMFMW = __p_K8OMYLmuUBuLlxWxaQMFMW;
                this.__p_T1wLIFvYIZMMTjWTjUrW6C = __p_T1wLIFvYIZMMTjWTjUrW6C;
                this.__p_J6bqF99H5RLP0KkY0kz8Oh = __p_J6bqF99H5RLP0KkY0kz8Oh;
                this.__p_SbNxzcvCxgnPCAwqbizvmr = __p_SbNxzcvCxgnPCAwqbizvmr;
                this.__p_PD5Gw4HKd8mPVOUSnFkEAe = __p_PD5Gw4HKd8mPVOUSnFkEAe;
                this.__p_Bf6vOO5BgIPNsUAgugh8dd = __p_Bf6vOO5BgIPNsUAgugh8dd;
                this.__p_LdnrCC1QOGHOarIsxUI6ON = __p_LdnrCC1QOGHOarIsxUI6ON;
                this.__p_C7tpoGCrJXLQX7JTQmJBua = __p_C7tpoGCrJXLQX7JTQmJBua;
                this.__p_Tigllc3wZDAP2UYqaWqZqf = __p_Tigllc3wZDAP2UYqaWqZqf;
                this.__p_NHL983GqvYMMTjwexsli3k = __p_NHL983GqvYMMTjwexsli3k;
                this.__p_Nq9qXINAYJpM1BQfwr8Ugy = __p_Nq9qXINAYJpM1BQfwr8Ugy;
                this.__p_IhlnilW9nkYNI13ixtOnjM = __p_IhlnilW9nkYNI13ixtOnjM;
                this.__p_EeG6wKrIDY1Py1FwHGmKYq = __p_EeG6wKrIDY1Py1FwHGmKYq;
                this.__p_CH1YqmEydzGPoa1yEZdqMi = __p_CH1YqmEydzGPoa1yEZdqMi;
                this.__p_IaqOg9K25AYLTEVlmPqXG4 = __p_IaqOg9K25AYLTEVlmPqXG4;
            }
            return __1;
        }

        /// <summary>
        /// Accepts the same field names as __With__. A name that is not listed returns null, just
        /// like a listed field whose value is null, so a caller cannot tell the two cases apart
        /// from the result.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case nameof(PointEditorControlsData):
                    return this.PointEditorControlsData;
                case nameof(__p_OShCFZw2rNEQaKBRwm4bxD):
                    return __p_OShCFZw2rNEQaKBRwm4bxD;
                case nameof(__p_EsYwfESB2yDPlQd4kwhGk6):
                    return __p_EsYwfESB2yDPlQd4kwhGk6;
                case nameof(__p_JhF0m8oWhQYNb9G2taFsXd):
                    return __p_JhF0m8oWhQYNb9G2taFsXd;
                case nameof(__p_Kl0H8GX8A91Ma0FvwYFFeN):
                    return __p_Kl0H8GX8A91Ma0FvwYFFeN;
                case nameof(__p_JoxnayoNsgHPMX9bHpQtSC):
                    return __p_JoxnayoNsgHPMX9bHpQtSC;
                case nameof(__p_K8OMYLmuUBuLlxWxaQMFMW):
                    return __p_K8OMYLmuUBuLlxWxaQMFMW;
                case nameof(__p_T1wLIFvYIZMMTjWTjUrW6C):
                    return __p_T1wLIFvYIZMMTjWTjUrW6C;
                case nameof(__p_J6bqF99H5RLP0KkY0kz8Oh):
                    return __p_J6bqF99H5RLP0KkY0kz8Oh;
                case nameof(__p_SbNxzcvCxgnPCAwqbizvmr):
                    return __p_SbNxzcvCxgnPCAwqbizvmr;
                case nameof(__p_PD5Gw4HKd8mPVOUSnFkEAe):
                    return __p_PD5Gw4HKd8mPVOUSnFkEAe;
                case nameof(__p_Bf6vOO5BgIPNsUAgugh8dd):
                    return __p_Bf6vOO5BgIPNsUAgugh8dd;
                case nameof(__p_LdnrCC1QOGHOarIsxUI6ON):
                    return __p_LdnrCC1QOGHOarIsxUI6ON;
                case nameof(__p_C7tpoGCrJXLQX7JTQmJBua):
                    return __p_C7tpoGCrJXLQX7JTQmJBua;
                case nameof(__p_Tigllc3wZDAP2UYqaWqZqf):
                    return __p_Tigllc3wZDAP2UYqaWqZqf;
                case nameof(__p_NHL983GqvYMMTjwexsli3k):
                    return __p_NHL983GqvYMMTjwexsli3k;
                case nameof(__p_Nq9qXINAYJpM1BQfwr8Ugy):
                    return __p_Nq9qXINAYJpM1BQfwr8Ugy;
                case nameof(__p_IhlnilW9nkYNI13ixtOnjM):
                    return __p_IhlnilW9nkYNI13ixtOnjM;
                case nameof(__p_EeG6wKrIDY1Py1FwHGmKYq):
                    return __p_EeG6wKrIDY1Py1FwHGmKYq;
                case nameof(__p_CH1YqmEydzGPoa1yEZdqMi):
                    return __p_CH1YqmEydzGPoa1yEZdqMi;
                case nameof(__p_IaqOg9K25AYLTEVlmPqXG4):
                    return __p_IaqOg9K25AYLTEVlmPqXG4;
                
                default:
                    return null;
            }
        }
    }
}
