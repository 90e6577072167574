using System;
using System.Linq.Expressions;

namespace ZALLEVEX.Xamarin.Helpers
{
    public static class ExpressionExtensions
    {
        /// <summary>
        /// The name of the member a projection reads, e.g. () => this.StatusIsTerminated gives
        /// "StatusIsTerminated".
        /// </summary>
        public static string PropertyName<T>(this Expression<Func<T>> projection)
        {
            var body = projection.Body;
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }
    }
}
