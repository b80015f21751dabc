/// <summary>
/// Anything that can receive an integer amount of damage and report a bool result.
/// </summary>
public interface IDamageable
{
    bool TakeDamage(int damage);
}
