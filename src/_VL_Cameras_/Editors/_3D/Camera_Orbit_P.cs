/*
 * Builds an orbit camera node that turns mouse and keyboard input into a 3D camera state and an
 * idle flag. Each Update runs the input through a controls child and passes the resulting controls
 * to a camera child, together with the initial interest, yaw, pitch, distance, field of view and
 * clip planes. Separately, it reads mouse and keyboard state to decide whether the user is
 * interacting. Six child state objects live in fields and are shared by Update, __WITH__,
 * __ReadProperty__ and Dispose. Create or CreateDefault must run before Update, since only they
 * fill those fields.
 */
#pragma warning disable 105
using System;
using System.Collections.Generic;
using VL.Core;
using System.Runtime.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Core.CompilerServices;
using VL.Core.Import;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
namespace _VL_Cameras_.Editors._3D
{
    /// <summary>
    /// Instances come either from Create with a caller's node context or from CreateDefault with
    /// the current root context; both tag the context with the same document and persistent id
    /// pair.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "SNok8QSpLdlAqOq0m3Do8t", Name = "Camera (Orbit)")]
    [Name("Camera (Orbit)")]
    [Smell((SymbolSmell)8)]
    public sealed class Camera_Orbit_P : PatchedObject<Camera_Orbit_P>, IDisposable
    {
        /// <summary>
        /// Holds the instance that CreateDefault is building on this thread, and is null otherwise;
        /// being thread-static, each thread has its own guard, so parallel default construction on
        /// two threads does not collide.
        /// </summary>
        [ThreadStatic]
        private static Camera_Orbit_P __instanceBeingConstructed__;
        [CreateNew]
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "JsubuVWtX8HLXE1kk7p7Jn", Name = "Create")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public static Camera_Orbit_P Create([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the caller's context with this node's ids before the instance is built, so
            // every sub context made in __Create__ derives from it.
            Node_Context = Node_Context.WithDefinitionId("USVpn2wMsrSLK5oj1XAsi5", "SNok8QSpLdlAqOq0m3Do8t");
            // NewIdentity gives each instance its own identity; __Create__ then fills the child
            // fields on that fresh, still empty object.
            var @__instance__ = new Camera_Orbit_P(Node_Context, NewIdentity());
            return @__instance__.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public static Camera_Orbit_P CreateDefault()
        {
            // A set guard means CreateDefault was reentered while a default instance on this
            // thread is still being built; the half-built instance goes to ReportRecursive instead
            // of recursing without end.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // The new instance is stored in the guard before __CreateDefault__ creates the
                // children, so any recursive call reaching this method sees it.
                return (__instanceBeingConstructed__ = new Camera_Orbit_P(NodeContext.CurrentRoot.WithDefinitionId("USVpn2wMsrSLK5oj1XAsi5", "SNok8QSpLdlAqOq0m3Do8t"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so an exception in a child's CreateDefault cannot leave the
                // guard set and make every later call on this thread report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Takes pins in, writes the camera state and Idle to out parameters, and returns either
        /// this instance or, in an immutable context with changed children, a new one.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "EUwvjqcdWVBP5vjI7u8Dhq", Name = "Update")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public Camera_Orbit_P Update([Pin(Name = "Initial Interest")] Vector3 Initial_Interest_In, [SerializedDefaultValue("1", false)][Pin(Name = "Initial Yaw")] float Initial_Yaw_In, [Pin(Name = "Initial Pitch")] float Initial_Pitch_In, [SerializedDefaultValue("2", false)][Pin(Name = "Initial Distance")] float Initial_Distance_In, [SerializedDefaultValue("0.12", false)][Pin(Name = "Initial FOV")] float Initial_FOV_In, [Pin(Name = "Mouse")] VL.Lib.IO.IMouse Mouse_In, [Pin(Name = "Keyboard")] VL.Lib.IO.IKeyboard Keyboard_In, [SerializedDefaultValue("0.01", false)][Pin(Name = "Near Plane")] float Near_Plane_In, [SerializedDefaultValue("100", false)][Pin(Name = "Far Plane")] float Far_Plane_In, [Pin(Name = "CameraState3d")] out CameraState_R CameraState3d_Out, [Pin(Name = "Idle")] out bool Idle_Out)
        {
            // The context decides below whether child state changes are written in place or into a
            // new instance.
            var nodeContext = this.__GetContext__();
            
            // Both key configs are read from the static slots on each call, so a change to a slot
            // takes effect on the next Update of every instance.
            var @LookAtControl_Config__8szN_In = __slot_T4dvIRbOzoxNrvFNEb4jL5;
            var @Drag_Key__XO6Z_In = __slot_SWQ6QmhaoZaMdm3tOGhenG;
            
            #pragma warning disable 219
            Vector3 @Initial_Interest_In_28 = Initial_Interest_In;
            float @Initial_Yaw_In_29 = Initial_Yaw_In;
            float @Initial_Pitch_In_30 = Initial_Pitch_In;
            float @Initial_Distance_In_31 = Initial_Distance_In;
            float @Initial_FOV_In_32 = Initial_FOV_In;
            float @NearPlane_33_Input = Near_Plane_In;
            float @FarPlane_34_Input = Far_Plane_In;
            VL.Lib.IO.IMouse @Mouse_35_Input = Mouse_In;
            VL.Lib.IO.IKeyboard @Keyboard_36_Input = Keyboard_In;
            
            var @OrbitCameraControls_37 = __p_UcvgKlIBwhuOu0tQmqBPcN;
            {
                // Join combines the shared static default controls with this call's mouse and
                // keyboard; 0.5F and true are passed as they stand. Its CameraControls output
                // feeds the camera below, so this step has to come first.
                @OrbitCameraControls_37 = @OrbitCameraControls_37.Join(__v_C89587t6jOzPHQXwByrNTe, Mouse_35_Input, Keyboard_36_Input, 0.5F, true, out CameraControls_R @return_CameraControls_37_7);
            }
            
            var @Camera_38 = __p_Rtq4vxmrYZ4PgIKj1bjyAK;
            {
                // The camera gets the initial values, clip planes and the controls, with two fixed
                // false flags, and yields the camera state that becomes the output.
                @Camera_38 = @Camera_38.Update(@Initial_Interest_In_28, @Initial_Yaw_In_29, @Initial_Pitch_In_30, @Initial_Distance_In_31, @Initial_FOV_In_32, @NearPlane_33_Input, @FarPlane_34_Input, @return_CameraControls_37_7, false, false, out CameraState_R @return_CameraState3d_38_6);
            }
            
            var @MouseState_40 = __p_Rlr7Owy6U8bNzey9NPg13y;
            // These outputs are passed by ref, so they must be initialized; MouseState.Update
            // overwrites them.
            Stride.Core.Mathematics.Vector2 @ClickPos_40_1 = default, @ClickPosGlobal_40_2 = default, @Position_40_3 = default;
            bool @RButton_40_4 = default, @RButtonClicked_40_5 = default, @RButtonReleased_40_6 = default;
            Stride.Core.Mathematics.Vector2 @Scroll_40_7 = default;
            int @DoubleClick_40_8 = default;
            Stride.Core.Mathematics.Vector2 @DeltaPos_40_9 = default;
            object @RawMessage_40_10 = default;
            {
                // Only the three right button flags from this call take part in the idle test
                // below.
                @MouseState_40 = @MouseState_40.Update(@Mouse_35_Input, ref @ClickPos_40_1, ref @ClickPosGlobal_40_2, ref @Position_40_3, ref @RButton_40_4, ref @RButtonClicked_40_5, ref @RButtonReleased_40_6, ref @Scroll_40_7, ref @DoubleClick_40_8, ref @DeltaPos_40_9, ref @RawMessage_40_10);
            }
            
            var @KeyboardState_44 = __p_AkusTeYJKxELlR7HuYWTA9;
            {
                // KeysDown is the set of keys reported down this call; both KeyMatch children test
                // the same set.
                @KeyboardState_44 = @KeyboardState_44.Update(@Keyboard_36_Input, out System.Collections.Immutable.ImmutableHashSet<VL.Lib.IO.Keys> @KeysDown_44_1);
            }
            
            var @KeyMatch_45 = __p_MML41Xl0MQnMe05vgwn2At;
            {
                // Result is true when the held keys match the first slot's key config.
                @KeyMatch_45 = @KeyMatch_45.Update(@KeysDown_44_1, @LookAtControl_Config__8szN_In, out bool @Result_45_1);
            }
            
            var @KeyMatch_46 = __p_Nq8PdmyVEXpNNR8ip1Wr7b;
            {
                // Same test against the second slot's key config, using its own KeyMatch state.
                @KeyMatch_46 = @KeyMatch_46.Update(@KeysDown_44_1, @Drag_Key__XO6Z_In, out bool @Result_46_1);
            }
            
            // AnyInput is the OR of RButton, RButtonClicked, RButtonReleased and the two key
            // matches; for example, a call where only the second key match is true still yields
            // true. Scroll, position and delta do not enter it.
            bool @AnyInput;
            {
                _CoreLibBasics_.Primitive.Boolean._Operations_.OR(@RButton_40_4, @RButtonClicked_40_5, out @AnyInput);
                _CoreLibBasics_.Primitive.Boolean._Operations_.OR(@AnyInput, @RButtonReleased_40_6, out @AnyInput);
                _CoreLibBasics_.Primitive.Boolean._Operations_.OR(@AnyInput, @Result_45_1, out @AnyInput);
                _CoreLibBasics_.Primitive.Boolean._Operations_.OR(@AnyInput, @Result_46_1, out @AnyInput);
            }
            
            var @_BoolAssign___NOT__1 = @AnyInput;
            {
                // NOT is written back into the same variable, so the value now reads as "no
                // input".
                _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(@_BoolAssign___NOT__1, out @_BoolAssign___NOT__1);
            }
            
            // Idle is true only when all five signals are false.
            var @Idle = @_BoolAssign___NOT__1;
            var @CameraState3d = @return_CameraState3d_38_6;
            #pragma warning restore 219
            
            CameraState3d_Out = @CameraState3d;
            Idle_Out = @Idle;
            // In an immutable context, the stored children are left untouched and changes go into
            // a copy.
            if (nodeContext.IsImmutable)
            {   
                // Compares each child returned this call with the stored one via object.Equals; if
                // all six are equal, this instance is returned, so a caller can spot "no change"
                // by reference.
                if (object.Equals(@OrbitCameraControls_37, __p_UcvgKlIBwhuOu0tQmqBPcN) && object.Equals(@Camera_38, __p_Rtq4vxmrYZ4PgIKj1bjyAK) && object.Equals(@MouseState_40, __p_Rlr7Owy6U8bNzey9NPg13y) && object.Equals(@KeyboardState_44, __p_AkusTeYJKxELlR7HuYWTA9) && object.Equals(@KeyMatch_45, __p_MML41Xl0MQnMe05vgwn2At) && object.Equals(@KeyMatch_46, __p_Nq8PdmyVEXpNNR8ip1Wr7b))
                {
                    return this;
                }
                // The copy constructor takes the base state and current children, then the
                // initializer replaces all six with this call's results.
                return new Camera_Orbit_P(this)
                {
                     __p_UcvgKlIBwhuOu0tQmqBPcN = @OrbitCameraControls_37,
                     __p_Rtq4vxmrYZ4PgIKj1bjyAK = @Camera_38,
                     __p_Rlr7Owy6U8bNzey9NPg13y = @MouseState_40,
                     __p_AkusTeYJKxELlR7HuYWTA9 = @KeyboardState_44,
                     __p_MML41Xl0MQnMe05vgwn2At = @KeyMatch_45,
                     __p_Nq8PdmyVEXpNNR8ip1Wr7b = @KeyMatch_46,
                };
            }
            else
            {
                // In a mutable context, the fields are overwritten and the same instance is
                // returned.
                __p_UcvgKlIBwhuOu0tQmqBPcN = @OrbitCameraControls_37;
                __p_Rtq4vxmrYZ4PgIKj1bjyAK = @Camera_38;
                __p_Rlr7Owy6U8bNzey9NPg13y = @MouseState_40;
                __p_AkusTeYJKxELlR7HuYWTA9 = @KeyboardState_44;
                __p_MML41Xl0MQnMe05vgwn2At = @KeyMatch_45;
                __p_Nq8PdmyVEXpNNR8ip1Wr7b = @KeyMatch_46;
                return this;
            }
        }
        
        /// <summary>
        /// Controls state whose Join output drives the camera; replaced on each Update.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "UcxmLgVYvexAp6pUfsMPeP", Name = "OrbitCameraControls", IsManaged = true, IsAutoGenerated = true)]
        public OrbitCameraControls_P __p_UcvgKlIBwhuOu0tQmqBPcN;
        
        /// <summary>
        /// Key config for the first KeyMatch; being static, it is shared by every instance and
        /// every thread.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "T4dvIRbOzoxNrvFNEb4jL5", Name = "__slot_T4dvIRbOzoxNrvFNEb4jL5", IsAutoGenerated = true)]
        public static string __slot_T4dvIRbOzoxNrvFNEb4jL5 = "R";

        /// <summary>
        /// Key config for the second KeyMatch, likewise static and shared.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "SWQ6QmhaoZaMdm3tOGhenG", Name = "__slot_SWQ6QmhaoZaMdm3tOGhenG", IsAutoGenerated = true)]
        public static string __slot_SWQ6QmhaoZaMdm3tOGhenG = "ControlKey";

        /// <summary>
        /// Default controls created once when the type is initialized and passed to every
        /// instance's Join call.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "C89587t6jOzPHQXwByrNTe", Name = "Camera Controls", IsAutoGenerated = true)]
        public static CameraControls_R __v_C89587t6jOzPHQXwByrNTe = CameraControls_R.CreateDefault();

        
        /// <summary>
        /// Camera state that turns the controls into the output camera state.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Rty4gozhAB6BeINj5xauEO", Name = "Camera", IsManaged = true, IsAutoGenerated = true)]
        public Camera_P __p_Rtq4vxmrYZ4PgIKj1bjyAK;
        
        /// <summary>
        /// Mouse state whose right button flags feed the idle test.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Rlt0Ysx6L5xRawf3AHe49h", Name = "MouseState", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Mouse.MouseState_P __p_Rlr7Owy6U8bNzey9NPg13y;
        
        /// <summary>
        /// Keyboard state that yields the set of held keys.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "AkcoQtJKNlBQaK5KdYFVT5", Name = "KeyboardState", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyboardState_P __p_AkusTeYJKxELlR7HuYWTA9;
        
        /// <summary>
        /// Tests the held keys against the first slot.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "MMP32Xn9YPlPr09fcbh0Xv", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_MML41Xl0MQnMe05vgwn2At;
        
        /// <summary>
        /// Tests the held keys against the second slot.
        /// </summary>
        [Element(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Nq5RpmqDVHfRRM2mh5Rj0z", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Nq8PdmyVEXpNNR8ip1Wr7b;
        
        /// <summary>
        /// Looks up each child under "__p_" plus its persistent id, not under its field name; for
        /// example, the controls field is keyed as __p_UckxUxTNhulLj0kBjnVIcF. The six values then
        /// go to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_UcxmLgVYvexAp6pUfsMPeP", ref this.__p_UcvgKlIBwhuOu0tQmqBPcN), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_Rty4gozhAB6BeINj5xauEO", ref this.__p_Rtq4vxmrYZ4PgIKj1bjyAK), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_Rlt0Ysx6L5xRawf3AHe49h", ref this.__p_Rlr7Owy6U8bNzey9NPg13y), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_AkcoQtJKNlBQaK5KdYFVT5", ref this.__p_AkusTeYJKxELlR7HuYWTA9), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_MMP32Xn9YPlPr09fcbh0Xv", ref this.__p_MML41Xl0MQnMe05vgwn2At), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_Nq5RpmqDVHfRRM2mh5Rj0z", ref this.__p_Nq8PdmyVEXpNNR8ip1Wr7b));
        }
        /// <summary>
        /// Applies the same rule as the end of Update: in an immutable context, the same instance
        /// comes back when all six children are equal, and a new one otherwise; in a mutable
        /// context, the fields are assigned in place.
        /// </summary>
        internal Camera_Orbit_P __WITH__(OrbitCameraControls_P __p_UcvgKlIBwhuOu0tQmqBPcN, Camera_P __p_Rtq4vxmrYZ4PgIKj1bjyAK, _VL_Skia_.IO.Mouse.MouseState_P __p_Rlr7Owy6U8bNzey9NPg13y, _VL_Skia_.IO.Keyboard.KeyboardState_P __p_AkusTeYJKxELlR7HuYWTA9, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_MML41Xl0MQnMe05vgwn2At, _VL_Skia_.IO.Keyboard.KeyMatch_P __p_Nq8PdmyVEXpNNR8ip1Wr7b)
        {
            var nodeContext = this.__GetContext__();
            if (nodeContext.IsImmutable)
            {   
                if (object.Equals(__p_UcvgKlIBwhuOu0tQmqBPcN, this.__p_UcvgKlIBwhuOu0tQmqBPcN) && object.Equals(__p_Rtq4vxmrYZ4PgIKj1bjyAK, this.__p_Rtq4vxmrYZ4PgIKj1bjyAK) && object.Equals(__p_Rlr7Owy6U8bNzey9NPg13y, this.__p_Rlr7Owy6U8bNzey9NPg13y) && object.Equals(__p_AkusTeYJKxELlR7HuYWTA9, this.__p_AkusTeYJKxELlR7HuYWTA9) && object.Equals(__p_MML41Xl0MQnMe05vgwn2At, this.__p_MML41Xl0MQnMe05vgwn2At) && object.Equals(__p_Nq8PdmyVEXpNNR8ip1Wr7b, this.__p_Nq8PdmyVEXpNNR8ip1Wr7b))
                {
                    return this;
                }
                return new Camera_Orbit_P(this)
                {
                     __p_UcvgKlIBwhuOu0tQmqBPcN = __p_UcvgKlIBwhuOu0tQmqBPcN,
                     __p_Rtq4vxmrYZ4PgIKj1bjyAK = __p_Rtq4vxmrYZ4PgIKj1bjyAK,
                     __p_Rlr7Owy6U8bNzey9NPg13y = __p_Rlr7Owy6U8bNzey9NPg13y,
                     __p_AkusTeYJKxELlR7HuYWTA9 = __p_AkusTeYJKxELlR7HuYWTA9,
                     __p_MML41Xl0MQnMe05vgwn2At = __p_MML41Xl0MQnMe05vgwn2At,
                     __p_Nq8PdmyVEXpNNR8ip1Wr7b = __p_Nq8PdmyVEXpNNR8ip1Wr7b,
                };
            }
            else
            {
                this.__p_UcvgKlIBwhuOu0tQmqBPcN = __p_UcvgKlIBwhuOu0tQmqBPcN;
                this.__p_Rtq4vxmrYZ4PgIKj1bjyAK = __p_Rtq4vxmrYZ4PgIKj1bjyAK;
                this.__p_Rlr7Owy6U8bNzey9NPg13y = __p_Rlr7Owy6U8bNzey9NPg13y;
                this.__p_AkusTeYJKxELlR7HuYWTA9 = __p_AkusTeYJKxELlR7HuYWTA9;
                this.__p_MML41Xl0MQnMe05vgwn2At = __p_MML41Xl0MQnMe05vgwn2At;
                this.__p_Nq8PdmyVEXpNNR8ip1Wr7b = __p_Nq8PdmyVEXpNNR8ip1Wr7b;
                return this;
            }
        }
        
        /// <summary>
        /// Uses the same persistent-id keys as __With__; any other key returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_UcxmLgVYvexAp6pUfsMPeP")
            {
                return __p_UcvgKlIBwhuOu0tQmqBPcN;
            }
            if (key == "__p_Rty4gozhAB6BeINj5xauEO")
            {
                return __p_Rtq4vxmrYZ4PgIKj1bjyAK;
            }
            if (key == "__p_Rlt0Ysx6L5xRawf3AHe49h")
            {
                return __p_Rlr7Owy6U8bNzey9NPg13y;
            }
            if (key == "__p_AkcoQtJKNlBQaK5KdYFVT5")
            {
                return __p_AkusTeYJKxELlR7HuYWTA9;
            }
            if (key == "__p_MMP32Xn9YPlPr09fcbh0Xv")
            {
                return __p_MML41Xl0MQnMe05vgwn2At;
            }
            if (key == "__p_Nq5RpmqDVHfRRM2mh5Rj0z")
            {
                return __p_Nq8PdmyVEXpNNR8ip1Wr7b;
            }
            return default;
        }
        
        [Smell((SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public Camera_Orbit_P __CreateDefault__()
        {
            // Fills all six children with their own default instances and uses no node context;
            // both KeyMatch fields get separate instances.
            this.__p_UcvgKlIBwhuOu0tQmqBPcN = OrbitCameraControls_P.CreateDefault();
            this.__p_Rtq4vxmrYZ4PgIKj1bjyAK = Camera_P.CreateDefault();
            this.__p_Rlr7Owy6U8bNzey9NPg13y = _VL_Skia_.IO.Mouse.MouseState_P.CreateDefault();
            this.__p_AkusTeYJKxELlR7HuYWTA9 = _VL_Skia_.IO.Keyboard.KeyboardState_P.CreateDefault();
            this.__p_MML41Xl0MQnMe05vgwn2At = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            this.__p_Nq8PdmyVEXpNNR8ip1Wr7b = _VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Creates the children with sub contexts and is called by Create on a fresh instance.
        /// </summary>
        [Smell((SymbolSmell)10)]
        [return: Pin(IsState = true)]
        public Camera_Orbit_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deeply nested node creation before a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child gets a sub context keyed by its persistent id; the camera is created
            // before the controls, and the first KeyMatch before the keyboard state.
            __p_Rtq4vxmrYZ4PgIKj1bjyAK = Camera_P.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "Rty4gozhAB6BeINj5xauEO"));
            __p_UcvgKlIBwhuOu0tQmqBPcN = OrbitCameraControls_P.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "UcxmLgVYvexAp6pUfsMPeP"));
            __p_Rlr7Owy6U8bNzey9NPg13y = _VL_Skia_.IO.Mouse.MouseState_P.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "Rlt0Ysx6L5xRawf3AHe49h"));
            __p_MML41Xl0MQnMe05vgwn2At = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "MMP32Xn9YPlPr09fcbh0Xv"));
            __p_AkusTeYJKxELlR7HuYWTA9 = _VL_Skia_.IO.Keyboard.KeyboardState_P.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "AkcoQtJKNlBQaK5KdYFVT5"));
            __p_Nq8PdmyVEXpNNR8ip1Wr7b = _VL_Skia_.IO.Keyboard.KeyMatch_P.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "Nq5RpmqDVHfRRM2mh5Rj0z"));
            return this;
        }
        
        /// <summary>
        /// The empty try with the work in finally means the six dispose calls run even if the
        /// thread is aborted while they are running.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Each child field is passed to ShieldedDisposeForManagedFields in turn, starting
                // with the second KeyMatch and ending with the camera.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Nq8PdmyVEXpNNR8ip1Wr7b);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_AkusTeYJKxELlR7HuYWTA9);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_MML41Xl0MQnMe05vgwn2At);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Rlr7Owy6U8bNzey9NPg13y);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_UcvgKlIBwhuOu0tQmqBPcN);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Rtq4vxmrYZ4PgIKj1bjyAK);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the app host current only if none is current on this thread, and leaves it
            // again when the using block ends, so Dispose runs inside a host context.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        /// <summary>
        /// Leaves every child field null; the instance is not usable by Update until it is filled.
        /// </summary>
        public Camera_Orbit_P() : base()
        {
        }
        
        /// <summary>
        /// Context and identity go to the base class; the child fields stay null until __Create__
        /// or __CreateDefault__.
        /// </summary>
        public Camera_Orbit_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copies only the child references, so the copy and the original share the same child
        /// objects until one of them is reassigned.
        /// </summary>
        public Camera_Orbit_P(Camera_Orbit_P other) : base(other)
        {
            __p_UcvgKlIBwhuOu0tQmqBPcN = other.__p_UcvgKlIBwhuOu0tQmqBPcN;
            __p_Rtq4vxmrYZ4PgIKj1bjyAK = other.__p_Rtq4vxmrYZ4PgIKj1bjyAK;
            __p_Rlr7Owy6U8bNzey9NPg13y = other.__p_Rlr7Owy6U8bNzey9NPg13y;
            __p_AkusTeYJKxELlR7HuYWTA9 = other.__p_AkusTeYJKxELlR7HuYWTA9;
            __p_MML41Xl0MQnMe05vgwn2At = other.__p_MML41Xl0MQnMe05vgwn2At;
            __p_Nq8PdmyVEXpNNR8ip1Wr7b = other.__p_Nq8PdmyVEXpNNR8ip1Wr7b;
            
        }
    }
    
}
