/*
 * Turns a Bezier spline into a spread of knots in which each position and control point is tagged
 * with a running integer id. It then hands that spread, a file path and a write flag to a nested
 * writer object on every update. Create or CreateDefault must run before Update, because Update
 * calls the writer field directly. Between calls, the last committed knot spread lives in a
 * private holder class, which is stored in an object-typed field. When the context is immutable,
 * Update and __WITH__ return a changed copy and leave the receiver untouched.
 */
using System;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Model;

namespace _VL_Editors_.Editors
{
	#region PatchEditor
	/// <summary>
	/// A generic node whose T is the point type of the incoming spline; only the state holder and
	/// the writer make up its per-instance data.
	/// </summary>
	[Serializable]
	[ElementAttribute(TracingId=161071u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="BThXaXf6hCENrjkT6jpIMQ", Name="Writer (Bezier)")]
	[Name("Writer (Bezier)")]
	[Smell(SymbolSmell.Internal)]
	public sealed class Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> : PatchedObject, IDisposable
	{
		public Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ() : base()
		{
		}
		public Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}
		/// <summary>
		/// Copies both fields from other; the clone paths in __WITH__ and Update then overwrite
		/// whichever fields changed.
		/// </summary>
		public Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ(Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> other) : base(other)
		{
			this.__if_FvcXkRYfes5MUmtlCfl3cz = other.__if_FvcXkRYfes5MUmtlCfl3cz;
			this.__p_RzwC5SYerhIL3ffkcvcnzN = other.__p_RzwC5SYerhIL3ffkcvcnzN;
		}
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object?>? values)
		{
			
			// For each field, takes a replacement from values via GetValueOrExisting or keeps the
			// current one, then applies both through __WITH__.
			return __WITH__((global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__if_FvcXkRYfes5MUmtlCfl3cz", ref this.@__if_FvcXkRYfes5MUmtlCfl3cz)), (global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_RzoM8VRelgOL5ioxckzjdZ", ref this.@__p_RzwC5SYerhIL3ffkcvcnzN)));
		}
		internal Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> __WITH__(object? @__if_FvcXkRYfes5MUmtlCfl3cz, global::_VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet? @__p_RzwC5SYerhIL3ffkcvcnzN)
		{
			var __result__ = this;
			// In an immutable context, a copy is made only if at least one value differs, so equal
			// input returns this itself; otherwise both fields are overwritten in place on this
			// instance.
			if (this.@__GetContext__().IsImmutable)
			{
				if (!(System.Collections.Generic.EqualityComparer<object?>.Default.Equals(@__if_FvcXkRYfes5MUmtlCfl3cz, this.@__if_FvcXkRYfes5MUmtlCfl3cz) && System.Collections.Generic.EqualityComparer<global::_VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet?>.Default.Equals(@__p_RzwC5SYerhIL3ffkcvcnzN, this.@__p_RzwC5SYerhIL3ffkcvcnzN)))
				{
					var __clone__ = new Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T>(this);
					__clone__.@__if_FvcXkRYfes5MUmtlCfl3cz = @__if_FvcXkRYfes5MUmtlCfl3cz;
					__clone__.@__p_RzwC5SYerhIL3ffkcvcnzN = @__p_RzwC5SYerhIL3ffkcvcnzN;
					__result__ = __clone__;
				}
			}
			else
			{
				this.@__if_FvcXkRYfes5MUmtlCfl3cz = @__if_FvcXkRYfes5MUmtlCfl3cz;
				this.@__p_RzwC5SYerhIL3ffkcvcnzN = @__p_RzwC5SYerhIL3ffkcvcnzN;
			}
			return __result__;
		}
		
		[CreateNew()]
		[ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="FmMel4kV8nGNk8ksnhhWGN", Name="Create")]
		[Smell(SymbolSmell.Internal)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public static Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
		{
			
			// The instance gets a fresh identity first; __Create__ then fills in the writer, so
			// the writer is never absent after Create.
			var __instance__ = new Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T>((Node_Context), NewIdentity());
			return __instance__.@__Create__((Node_Context));
		}
		[Smell(SymbolSmell.Internal)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException if the stack is close to exhausted,
			// before any nested node is built.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var __result__ = this;
			// The writer gets its own sub-context, keyed by the same document, persistent and
			// tracing ids that appear on the writer field's attribute.
			__result__.@__p_RzwC5SYerhIL3ffkcvcnzN = _VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "RzoM8VRelgOL5ioxckzjdZ", 161142u));
			return __result__;
		}
		
		[CreateDefault()]
		[ElementAttribute(Name="CreateDefault")]
		[Smell(SymbolSmell.Internal)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public static Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> CreateDefault()
		{
			
			var __instance__ = new Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T>(VL.Core.NodeContext.Default, NewIdentity());
			return __instance__.@__CreateDefault__();
		}
		[Smell(SymbolSmell.Internal)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> __CreateDefault__()
		{
			var __result__ = this;
			_ = global::VL.Core.NodeContext.Default;
			// Unlike __Create__, this path builds the writer from CreateDefault with no node
			// context argument.
			__result__.@__p_RzwC5SYerhIL3ffkcvcnzN = (global::_VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet.CreateDefault());
			return __result__;
		}
		
		/// <summary>
		/// These four public static values are the id offsets used in Update: position 0, control
		/// point 1 at 1, control point 2 at 2, and a step of 1 after control point 2. They are
		/// static, shared by all instances and read again for each knot, so changing one alters the
		/// ids of every later knot.
		/// </summary>
		[ElementAttribute(TracingId=161133u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="H59unqPMn4QNTgKfCOG2oQ", Name="__slot_H59unqPMn4QNTgKfCOG2oQ")]
		public static int __slot_H59unqPMn4QNTgKfCOG2oQ = 2;
		
		[ElementAttribute(TracingId=161128u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="Aom4kMCy2ieQd6RAW1MAUX", Name="__slot_Aom4kMCy2ieQd6RAW1MAUX")]
		public static int __slot_Aom4kMCy2ieQd6RAW1MAUX = 1;
		
		[ElementAttribute(TracingId=161138u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="MNet64xqoUOMZpuK7HhiAq", Name="__slot_MNet64xqoUOMZpuK7HhiAq")]
		public static int __slot_MNet64xqoUOMZpuK7HhiAq = 1;
		
		[ElementAttribute(TracingId=161123u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="SibKNkFT9xDQPGx9UrTBny", Name="__slot_SibKNkFT9xDQPGx9UrTBny")]
		public static int __slot_SibKNkFT9xDQPGx9UrTBny = 0;
		
		/// <summary>
		/// Holds the state holder instance as object; Update recovers it with Restore and stores it
		/// back at the end of every call.
		/// </summary>
		[ElementAttribute(IsManaged=true, IsAutoGenerated=true)]
		public object? __if_FvcXkRYfes5MUmtlCfl3cz;
		
		[ElementAttribute(TracingId=161142u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="RzoM8VRelgOL5ioxckzjdZ", Name="Writer", IsManaged=true, IsAutoGenerated=true)]
		public global::_VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet? @__p_RzwC5SYerhIL3ffkcvcnzN;
		#region Update
		
		/// <summary>
		/// AdM supplies default construction for both T and SerializablePoint_R&lt;T&gt;, which the
		/// loop needs in order to build empty points and knots before joining values into them.
		/// </summary>
		[Smell(SymbolSmell.Internal)]
		[ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="Lgcdsv2ekCwLiaEc7w8hQK", Name="Update")]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T> Update<AdM>([Pin("BezierSpline", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::_VL_Bezier_Cubic_.Math.BezierSpline_R<T> BezierSpline_In, [Pin("File Path", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::VL.Lib.IO.Path File_Path_In, [Pin("Write", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Write_In) where AdM: struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<SerializablePoint_R<T>>
		{
			var __context__ = this.@__GetContext__();
			// Sent to the writer instead of converted knots whenever Write_In is false.
			var emptyKnots = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>>();
			VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>> knotsToWrite;
			// Can yield null before the first write, since the holder is only created inside the
			// Write_In branch; with Write_In false a null state is stored back unchanged.
			var __state__ = global::VL.AppServices.CompilationHelper.Restore<__OFCsoD13NUKPASyXVxZ5C2>(this.@__if_FvcXkRYfes5MUmtlCfl3cz, __context__);
			if (Write_In)
			{
				if (__state__ == null)
				{
					__state__ = new __OFCsoD13NUKPASyXVxZ5C2() { @__cp_PGM6yMJPMxfNI0gWjkO8sq = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>>() };
				}
				BezierSpline_In.Split(out VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<T>> knots);
				
				var id = 0;
				// The builder is seeded with the previously committed spread and an initial
				// capacity of 16.
				var builder = VL.Core.Utils.CollectionBuilders.GetBuilder<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>>(__state__.@__cp_PGM6yMJPMxfNI0gWjkO8sq, 16);
				VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>> serializableKnots;
				try
				{
					var span = VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<T>>(knots);
					for (var i = 0; i < span.Length; i++)
					{
						var knot = span[i];
						
						int controlPoint2Offset = __slot_H59unqPMn4QNTgKfCOG2oQ;
						int controlPoint1Offset = __slot_Aom4kMCy2ieQd6RAW1MAUX;
						int step = __slot_MNet64xqoUOMZpuK7HhiAq;
						int positionOffset = __slot_SibKNkFT9xDQPGx9UrTBny;
						
						// knotType is passed through unchanged; only the three points are
						// converted.
						knot.Split(out T position, out T controlPoint1, out T controlPoint2, out int knotType);
						
						var emptyPosition = SerializablePoint_R<T>.CreateDefault<AdM>();
						// Ids are taken relative to id, the running counter for the current knot.
						_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(id, positionOffset, out int positionId);
						var serializablePosition = emptyPosition.Join(position, positionId);
						
						_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(id, controlPoint2Offset, out int controlPoint2Id);
						// With the default slots, nextId = id + 2 + 1. Knot 0 therefore gets ids
						// 0, 1, 2 for position, control point 1 and control point 2, and knot 1
						// gets 3, 4, 5.
						_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(controlPoint2Id, step, out int nextId);
						var serializableControlPoint2 = SerializablePoint_R<T>.CreateDefault<AdM>().Join(controlPoint2, controlPoint2Id);
						
						var emptyKnot = global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>.CreateDefault<AdM>();
						var emptyControlPoint1 = SerializablePoint_R<T>.CreateDefault<AdM>();
						_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(id, controlPoint1Offset, out int controlPoint1Id);
						var serializableControlPoint1 = emptyControlPoint1.Join(controlPoint1, controlPoint1Id);
						
						// The knot is joined from the three tagged points in the order position,
						// control point 1, control point 2, so the ids follow that order rather
						// than the order in which they were computed.
						var serializableKnot = emptyKnot.Join<AdM>(serializablePosition, serializableControlPoint1, serializableControlPoint2, knotType);
						builder.Add(serializableKnot);
						
						// Advancing by nextId, not by a fixed count, keeps the ids contiguous
						// across knots as long as the offsets stay within the step.
						id = nextId;
					}
				}
				finally
				{
					// Commit runs in finally, so the builder is closed even if a Split or Join
					// throws; the exception still propagates afterwards.
					serializableKnots = builder.Commit();
				}
				
				knotsToWrite = serializableKnots;
				if (__context__.IsImmutable)
				{
					// The holder is replaced only when the new spread differs from the stored one,
					// so unchanged output keeps the same state object and lets the later equality
					// check avoid cloning the node.
					if (!System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>>>.Default.Equals(serializableKnots, __state__.@__cp_PGM6yMJPMxfNI0gWjkO8sq))
					{
						__state__ = new __OFCsoD13NUKPASyXVxZ5C2(__state__) { @__cp_PGM6yMJPMxfNI0gWjkO8sq = serializableKnots };
					}
				}
				else
				{
					// In a mutable context the existing holder is updated in place.
					__state__.@__cp_PGM6yMJPMxfNI0gWjkO8sq = serializableKnots;
				}
			}
			else
			{
				knotsToWrite = emptyKnots;
			}
			
			// The writer is updated on every call, including calls where Write_In is false, in
			// which case it receives the empty spread together with the same path and flag.
			var writer = @__p_RzwC5SYerhIL3ffkcvcnzN.Update<VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>>>(knotsToWrite, File_Path_In, Write_In);
			
			var __result__ = this;
			if (__context__.IsImmutable)
			{
				// The node is copied only if the state holder or the writer returned by the
				// writer's Update differs from the stored one; otherwise this is returned
				// unchanged.
				if (!(System.Collections.Generic.EqualityComparer<object?>.Default.Equals(__state__, this.@__if_FvcXkRYfes5MUmtlCfl3cz) && System.Collections.Generic.EqualityComparer<global::_VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet?>.Default.Equals(writer, this.@__p_RzwC5SYerhIL3ffkcvcnzN)))
				{
					var __clone__ = new Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T>(this);
					__clone__.@__if_FvcXkRYfes5MUmtlCfl3cz = __state__;
					__clone__.@__p_RzwC5SYerhIL3ffkcvcnzN = writer;
					__result__ = __clone__;
				}
			}
			else
			{
				this.@__if_FvcXkRYfes5MUmtlCfl3cz = __state__;
				this.@__p_RzwC5SYerhIL3ffkcvcnzN = writer;
			}
			return __result__;
		}
		#endregion Update
		
		#region Dispose 
		public void Dispose()
		{
			var __context__ = this.@__GetContext__();
			try
			{
				 
			}
			finally
			{
				// Both managed fields are disposed in finally, the state holder first and then the
				// writer.
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__if_FvcXkRYfes5MUmtlCfl3cz);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_RzwC5SYerhIL3ffkcvcnzN);
				
				
			}
		}
		
		void IDisposable.Dispose()
		{
			// Makes this node's service registry current if none is, for the duration of Dispose,
			// and restores the previous situation when the using block ends.
			using (var context = this.@__GetServiceRegistry__().MakeCurrentIfNone())
			{
				this.Dispose();
			}
		}
		#endregion Dispose
		
		/// <summary>
		/// Carries the last committed knot spread between Update calls. The copy constructor lets
		/// immutable updates replace the spread without touching the original holder, and its
		/// Dispose does nothing.
		/// </summary>
		[Serializable]
		private sealed class __OFCsoD13NUKPASyXVxZ5C2 : IDisposable
		{
			[ElementAttribute(IsAutoGenerated=true)]
			public VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierKnot_R<SerializablePoint_R<T>>> __cp_PGM6yMJPMxfNI0gWjkO8sq;
			public __OFCsoD13NUKPASyXVxZ5C2()
			{
			}
			public __OFCsoD13NUKPASyXVxZ5C2(Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<T>.__OFCsoD13NUKPASyXVxZ5C2 other)
			{
				this.__cp_PGM6yMJPMxfNI0gWjkO8sq = other.__cp_PGM6yMJPMxfNI0gWjkO8sq;
			}
			void IDisposable.Dispose()
			{
			}
		}
	}
	#endregion PatchEditor
}
