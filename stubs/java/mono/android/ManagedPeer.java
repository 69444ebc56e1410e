// Stand-in for Xamarin.Android's generated Java callable wrappers: a managed object that
// implements Java interfaces gets a java.lang.reflect.Proxy whose calls go to managed code.
package mono.android;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;
import java.util.Collections;
import java.util.Map;
import java.util.WeakHashMap;

public final class ManagedPeer implements InvocationHandler {
    private static final Map<Object, Long> overriding = Collections.synchronizedMap(new WeakHashMap<>());
    private final long id;

    private ManagedPeer(long id) {
        this.id = id;
    }

    static native Object invoke(long id, String name, String signature, Object[] args);

    public static Object create(long id, String[] interfaces) throws ClassNotFoundException {
        ClassLoader loader = ManagedPeer.class.getClassLoader();
        Class<?>[] types = new Class<?>[interfaces.length];
        for (int i = 0; i < interfaces.length; i++) {
            types[i] = Class.forName(interfaces[i].replace('/', '.'), true, loader);
        }
        return Proxy.newProxyInstance(loader, types, new ManagedPeer(id));
    }

    /** The Java peer of a managed subclass: its overrides are called through dispatch. */
    public static void bind(Object peer, long id) {
        overriding.put(peer, id);
    }

    /** Calls the managed override of a bound peer; false when the peer has none. */
    public static boolean dispatch(Object peer, String name, String signature, Object... args) {
        Long id = overriding.get(peer);
        if (id == null) return false;
        invoke(id, name, signature, args);
        return true;
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals": return proxy == args[0];
                case "hashCode": return System.identityHashCode(proxy);
                default: return "ManagedPeer#" + id;
            }
        }
        return invoke(id, method.getName(), signature(method), args == null ? new Object[0] : args);
    }

    private static String signature(Method method) {
        StringBuilder sb = new StringBuilder("(");
        for (Class<?> p : method.getParameterTypes()) {
            sb.append(descriptor(p));
        }
        return sb.append(')').append(descriptor(method.getReturnType())).toString();
    }

    private static String descriptor(Class<?> c) {
        if (c.isArray()) return c.getName().replace('.', '/');
        if (c == void.class) return "V";
        if (c == boolean.class) return "Z";
        if (c == int.class) return "I";
        if (c == long.class) return "J";
        if (c == double.class) return "D";
        if (c == float.class) return "F";
        if (c == byte.class) return "B";
        if (c == short.class) return "S";
        if (c == char.class) return "C";
        return "L" + c.getName().replace('.', '/') + ";";
    }
}
