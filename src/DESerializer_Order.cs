/*
 * Defines an attribute that holds one integer order, set by its constructor.
 */
using System;
using System.Xml.Serialization;

public class DESerializer_Order : Attribute {
    public int order;
    public DESerializer_Order(int order) {
        this.order = order;
    }
}
