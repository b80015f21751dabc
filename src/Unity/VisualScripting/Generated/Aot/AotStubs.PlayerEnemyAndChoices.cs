#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS0649
#pragma warning disable CS0693
#pragma warning disable CS1574
#pragma warning disable CS1580
#pragma warning disable CS1581
#pragma warning disable CS1584
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS8018
#pragma warning disable CS1717

using System;
using UnityEngine.Scripting;
using UnityEngine;
using Object = UnityEngine.Object;
using Unity.VisualScripting.FullSerializer;

namespace Unity.VisualScripting.Generated.Aot
{
  public partial class AotStubs
  {
    [Preserve]
		public static void EnemyHurtPlayer_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void EnemyMovement_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void EnemyMovement_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void EnemyMovement_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void EnemyShooting_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void EnemyShooting_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void EnemyShooting_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void HealthComponent_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void HealthComponent_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void HealthComponent_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void HealthContainer_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void HealthContainer_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void HealthContainer_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerManager_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerManager_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerManager_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerDash_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerDash_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerDash_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerMovement_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerMovement_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerMovement_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerShooting_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerShooting_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void PlayerShooting_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void BulletTimer_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void BulletTimer_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void BulletTimer_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void RevolverTimer_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void RevolverTimer_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void RevolverTimer_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void RevolverTimerBulletQueue_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void RevolverTimerBulletQueue_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void RevolverTimerBulletQueue_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void SpiralOutward_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void SpiralOutward_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void SpiralOutward_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void SubBulletShooting_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void SubBulletShooting_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void SubBulletShooting_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void CreditsSpawn_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void CreditsSpawn_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void CreditsSpawn_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void NewCreditsScript_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void NewCreditsScript_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void NewCreditsScript_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void CharacterDefSO_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void CharacterDefSO_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void CharacterDefSO_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceButton_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceButton_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceButton_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceController_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceController_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceController_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceObject_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceObject_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoiceObject_op_Inequality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 != arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoicePrerequisite_op_Implicit()
		{
			Object arg0 = default(Object);
			bool arg1 = (bool)arg0;

			StaticFunctionInvoker<Object, bool> SF = new StaticFunctionInvoker<Object, bool>(null);
			SF.Invoke(null, arg0);
			SF.Invoke(null);
		}
    [Preserve]
		public static void ChoicePrerequisite_op_Equality()
		{
			Object arg0 = default(Object);
			Object arg1 = default(Object);
			bool arg2 = arg0 == arg1;

			StaticFunctionInvoker<Object, Object, bool> SF = new StaticFunctionInvoker<Object, Object, bool>(null);
			SF.Invoke(null, arg0, arg1);
			SF.Invoke(null);
		}
  }
}
