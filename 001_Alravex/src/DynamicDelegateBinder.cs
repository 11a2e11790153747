/*
 * Wraps a dynamic method and a delegate type so that delegates can later be created with a chosen
 * target object bound as the first argument.
 */
using System;
using System.Reflection.Emit;

sealed class DynamicDelegateBinder {
    private DynamicMethod dynamicMethod;
    private Type delegateType;

    public DynamicDelegateBinder(DynamicMethod dynamicMethod, Type delegateType) {
        this.dynamicMethod = dynamicMethod;
        this.delegateType = delegateType;
    }

    public Delegate CreateBoundDelegate(object thisObject) {
        return dynamicMethod.CreateDelegate(delegateType, thisObject);
    }
}
